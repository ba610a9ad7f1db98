// Stand-in for the C++ runtime's memory functions the module calls: operator new and sized delete,
// the standard library's allocator for big blocks (AllocateBigBlock, DeallocateAligned) and
// memmove, on .NET's native memory.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal unsafe static void* AllocateMemory(ulong size)
	{
		return NativeMemory.Alloc((nuint)size);
	}

	internal unsafe static void delete(void* memory, ulong size)
	{
		NativeMemory.Free(memory);
	}

	/// <summary>
	/// Blocks of 4096 bytes and more (see AllocateAligned) are aligned to 32 bytes.
	/// </summary>
	internal unsafe static void* AllocateBigBlock(ulong size)
	{
		return NativeMemory.AlignedAlloc((nuint)size, 32);
	}

	/// <summary>
	/// Frees a block of the given size by the path AllocateAligned took for it.
	/// </summary>
	internal unsafe static void DeallocateAligned(void* memory, ulong size)
	{
		if (size >= 4096)
		{
			NativeMemory.AlignedFree(memory);
		}
		else
		{
			delete(memory, size);
		}
	}

	internal unsafe static void* memmove(void* destination, void* source, ulong count)
	{
		Buffer.MemoryCopy(source, destination, count, count);
		return destination;
	}
}
