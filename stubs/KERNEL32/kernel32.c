/* Stand-in for the two KERNEL32 functions the module's exit lists call through
   DllImport("KERNEL32.dll"). Built into libKERNEL32.dll.so, the name .NET looks for on Linux.
   A pointer is encoded by mixing in a per-process key (the address of a static, which differs
   from run to run); decoding mixes it out again. */
#include <stdint.h>

static char key;

void *EncodePointer(void *ptr)
{
    return (void *)((uintptr_t)ptr ^ (uintptr_t)&key);
}

void *DecodePointer(void *ptr)
{
    return (void *)((uintptr_t)ptr ^ (uintptr_t)&key);
}
