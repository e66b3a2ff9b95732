// Stand-in for COM, ATL and the compiler's COM support classes (_bstr_t, _variant_t) whose types
// the native code names. Only pointers to them are passed, so each is an empty struct.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

public struct _bstr_t
{
    public struct Data_t { }
}
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct _GUID { }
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
    public struct dk { }
    public struct dn { }
    public struct gc { }
}
public struct ICreateDevEnum { }
public struct IEnumMoniker { }
public struct IMoniker { }
public struct IPersistStream { }
public struct IPropertyBag { }
public struct IPropertyBag2 { }
public struct IRegistrarBase { }
public struct ISpecifyPropertyPages { }
public struct IStorage { }
public struct IStream { }
public struct IUnknown { }
public struct tagVARIANT { }

internal unsafe partial class Module
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void _com_issue_error(int hr);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern char* SysAllocString(char* source);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint SysStringLen(char* bstr);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int VariantChangeType(tagVARIANT* dest, tagVARIANT* source, ushort flags, ushort vartype);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int VariantClear(tagVARIANT* variant);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void AtlModuleDestruct(ATL.dk* module);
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

/// <summary>
/// Makes the COM objects that stand in for DirectShow's, Editing Services' and Windows Media's:
/// each answers QueryInterface for IUnknown and the interfaces it is made with, and keeps a
/// reference count that frees it on the last Release.
/// </summary>
public static unsafe class ComStandIn
{
    internal class ObjectState
    {
        public uint RefCount = 1;
        public System.Guid[] Interfaces;
    }

    static readonly System.Guid IID_IUnknown = new System.Guid("00000000-0000-0000-C000-000000000046");

    /// <summary>
    /// A new object holding one reference, the caller's.
    /// </summary>
    public static IUnknown* CreateObject(params System.Guid[] interfaces)
    {
        // The object's first pointer-sized slot holds a GCHandle to its managed state, where a
        // real COM object starts with its vtable pointer. So these objects can be reached through
        // the Module IUnknown_ calls below, but not by calling into the interface natively.
        var self = (IUnknown*)Marshal.AllocHGlobal(System.IntPtr.Size);
        *(System.IntPtr*)self = GCHandle.ToIntPtr(GCHandle.Alloc(new ObjectState { Interfaces = interfaces }));
        return self;
    }

    internal static ObjectState StateOf(IUnknown* self)
    {
        return (ObjectState)GCHandle.FromIntPtr(*(System.IntPtr*)self).Target;
    }

    internal static bool Implements(IUnknown* self, System.Guid iid)
    {
        return iid == IID_IUnknown || System.Array.IndexOf(StateOf(self).Interfaces, iid) >= 0;
    }
}

internal unsafe partial class Module
{
    public static uint IUnknown_AddRef(IUnknown* self)
    {
        var state = ComStandIn.StateOf(self);
        lock (state)
            return ++state.RefCount;
    }

    public static uint IUnknown_Release(IUnknown* self)
    {
        var state = ComStandIn.StateOf(self);
        uint count;
        lock (state)
            count = --state.RefCount;
        if (count == 0)
        {
            GCHandle.FromIntPtr(*(System.IntPtr*)self).Free();
            Marshal.FreeHGlobal((System.IntPtr)self);
        }
        return count;
    }

    // S_OK with a new reference in *ppv, or E_NOINTERFACE with null.
    public static int IUnknown_QueryInterface(IUnknown* self, _GUID* iid, void** ppv)
    {
        // A null ppv is dereferenced here, unlike COM, where QueryInterface returns E_POINTER for
        // it.
        bool found = ComStandIn.Implements(self, *(System.Guid*)iid);
        *ppv = found ? self : null;
        if (found)
            IUnknown_AddRef(self);
        return found ? 0 : unchecked((int)0x80004002);
    }
}
