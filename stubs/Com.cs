// Stand-in for COM, ATL and the compiler's COM support classes (_bstr_t, _variant_t) whose types
// the native code names. Only pointers to them are passed, so each is an empty struct.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

public struct _bstr_t
{
    public struct Data_t { }
}
public struct _variant_t { }
namespace ATL
{
    public struct _ATL_WIN_MODULE70 { }
    public struct bo { }
    public struct CAtlBaseModule { }
    public struct CAtlException { }
    public struct CAtlModule { }
    public struct CComAutoCriticalSection { }
    public struct CComBSTR { }
    public struct CComCriticalSection { }
    public struct CComObjectRootBase { }
    public struct CComTypeInfoHolder
    {
        public struct stringdispid { }
    }
    public struct CComVariant { }
    public struct CHandle { }
    public struct co { }
    public struct CRegKey { }
    public struct dn { }
}
public struct IRegistrarBase { }
public struct IUnknown { }
public struct tagVARIANT { }

internal unsafe partial class Module
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void _com_issue_error(int hr);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern char* SysAllocStringByteLen(sbyte* source, uint length);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint SysStringByteLen(char* bstr);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void SysFreeString(char* bstr);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void VariantInit(tagVARIANT* variant);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int VariantCopy(tagVARIANT* dest, tagVARIANT* source);
}
