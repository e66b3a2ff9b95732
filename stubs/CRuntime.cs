// Stand-in for the Microsoft C/C++ runtime that the mixed-mode parts were linked against: the heap
// behind operator new/delete and the DLL start-up/shut-down calls of the module hooks. The heap
// hands on to the process heap through Marshal; start-up has no native runtime to attach here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module
{
    public static void* @new(uint size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)size);
    }

    public static void delete(void* ptr)
    {
        if (ptr != null)
            Marshal.FreeHGlobal((IntPtr)ptr);
    }

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void free(void* ptr);

    public static void __crt_dll_initialize()
    {
    }

    public static void __crt_dll_terminate()
    {
    }
}
