// Stand-in for the C++ runtime's std::string as the module uses it: basic_string holds the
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
	internal struct basic_string
	{
		internal unsafe sbyte* data;
		internal ulong size;
		internal ulong capacity;
	}
}

internal partial class Module1
{
	internal unsafe static void DisposeString(basic_string* self)
	{
		if (self->data != null)
		{
			DeallocateAligned(self->data, self->capacity + 1);
		}
		*self = default(basic_string);
	}

	internal unsafe static basic_string* InitStringCopy(basic_string* self, basic_string* _Right)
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

	internal unsafe static basic_string* AssignCString(basic_string* self, sbyte* _Ptr)
	{
		basic_string text = default(basic_string);
		text.data = _Ptr;
		text.size = (ulong)MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)_Ptr).Length;
		return AssignStringHandle(self, &text);
	}
}
