// Stand-in for the Win32 types that the native code names, sized as Windows lays them out.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Types without a Size are empty, one-byte structs, unlike their Win32 counterparts; RECT, for
/// one, holds four LONGs.
/// </summary>
public struct _charformatw { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct _FILETIME { }
public struct _paraformat { }
public struct _RTL_CRITICAL_SECTION { }
[StructLayout(LayoutKind.Sequential, Size = 116)] public struct CHARFORMAT2W { }
public struct HBITMAP__ { }
public struct HDC__ { }
public struct HICON__ { }
public struct HIMC__ { }
public struct HINSTANCE__ { }
public struct HKEY__ { }
public struct HRGN__ { }
public struct HWND__ { }
[StructLayout(LayoutKind.Sequential, Size = 188)] public struct PARAFORMAT2 { }
public struct tagENHMETARECORD { }
public struct tagHANDLETABLE { }
public struct tagPOINT { }
public struct tagRECT { }

internal unsafe partial class Module
{
    /// <summary>
    /// Delivers the message to the WinForms window that the handle names and returns its result;
    /// a handle that names no such window gets 0.
    /// </summary>
    public static int SendMessageW(HWND__* hwnd, uint msg, uint wParam, int lParam)
    {
        // Unlike Win32 SendMessageW, which reaches any window and runs on the window's own thread,
        // this reaches only WinForms windows of this process and runs OnMessage on the calling
        // thread.
        var control = System.Windows.Forms.Control.FromHandle((System.IntPtr)hwnd);
        if (control == null)
            return 0;
        var message = System.Windows.Forms.Message.Create((System.IntPtr)hwnd, (int)msg, (System.IntPtr)wParam, (System.IntPtr)lParam);
        control.WindowTarget.OnMessage(ref message);
        return (int)message.Result;
    }

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void RaiseException(uint code, uint flags, uint num_args, uint* args);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int InterlockedIncrement(int* target);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int InterlockedDecrement(int* target);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* section);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* section);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* section);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int DeleteDC(HDC__* hdc);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int SetRectEmpty(tagRECT* rect);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint GetSysColor(int index);
}
