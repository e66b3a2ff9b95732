// Stand-in for the Win32 types that the native code names, sized as Windows lays them out.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)] public struct _FILETIME { }
public struct tagPOINT { }
