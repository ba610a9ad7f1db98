// Stand-in for the C++ runtime's std::string as the module uses it: NativeValue32 holds the
// characters, their count and the capacity; DisposeString releases them, InitStringCopy copies
// another string, AssignCString assigns a copy of a C string.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct NativeValue32
	{
		internal unsafe sbyte* data;
		internal ulong size;
		internal ulong capacity;
	}
}

internal partial class Module1
{
	internal unsafe static void DisposeString(NativeValue32* self)
	{
		if (self->data != null)
		{
			DeallocateAligned(self->data, self->capacity + 1);
		}
		*self = default(NativeValue32);
	}

	internal unsafe static NativeValue32* InitStringCopy(NativeValue32* self, NativeValue32* _Right)
	{
		ulong capacity = _Right->size;
		sbyte* data = AllocateWithGrowth(null, &capacity);
		CopyCharRange(data, _Right->data, _Right->size);
		data[_Right->size] = 0;
		self->data = data;
		self->size = _Right->size;
		self->capacity = capacity;
		return self;
	}

	internal unsafe static NativeValue32* AssignCString(NativeValue32* self, sbyte* _Ptr)
	{
		NativeValue32 text = default(NativeValue32);
		text.data = _Ptr;
		text.size = (ulong)MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)_Ptr).Length;
		return AssignStringHandle(self, &text);
	}
}
