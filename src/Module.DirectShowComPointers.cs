/*
 * Static helpers that let native-layout objects be used from C#; each reads or writes raw fields
 * at fixed byte offsets from the pointer passed as self. Pointer wrappers keep their target as a
 * 32-bit value at offset 0. Get returns that value as is, and Deref raises a COM error through
 * _com_issue_error when it is zero. Ref-counted wrappers add a reference on construction or copy
 * and release one on destroy; only when the count reaches zero do they run the target's teardown
 * and then @delete. The buffer and stream helpers recover a managed object from a GCHandle value
 * stored at offset 8 and forward the call to it.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module
{
	/// <summary>
	/// Reads the 32-bit handle value at offset 8 and turns it back into a GCHandle. It then returns
	/// the Position of the managed Stream as ulong. The handle must still be allocated and its
	/// target must be a System.IO.Stream, or the cast throws.
	/// </summary>
	public static ulong DotNetStreamTell(dralaro.NET.System.IO.DotNetStream* self)
	{
		IntPtr handlePtr = new IntPtr(*(int*)((byte*)self + 8));
		GCHandle handle = (GCHandle)handlePtr;
		return (ulong)((System.IO.Stream)handle.Target).Position;
	}

	/// <summary>
	/// Release here only runs I_Object_dtor on the object; this method neither decrements a count
	/// nor frees memory.
	/// </summary>
	public static void StreamRelease(dralaro.IO.I_Stream* self)
	{
		I_Object_dtor((dralaro.I_Object*)self);
	}

	/// <summary>
	/// Adds one reference to the synchronized count placed at offset 8 of the buffer object,
	/// passing 0 as the second argument.
	/// </summary>
	public static void UnmanagedDataBufferAddRef(dralaro.NET.TeldaZo.SyroLix.DotNetUnmanagedDataDataBuffer* self)
	{
		ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)self + 8), 0);
	}

	/// <summary>
	/// Uses the same handle lookup as DotNetStreamTell, but the target must implement
	/// IUnmanagedData; its Length is returned as ulong.
	/// </summary>
	public static ulong UnmanagedDataBufferGetLength(dralaro.NET.TeldaZo.SyroLix.DotNetUnmanagedDataDataBuffer* self)
	{
		IntPtr handlePtr = new IntPtr(*(int*)((byte*)self + 8));
		GCHandle handle = (GCHandle)handlePtr;
		return (ulong)((TeldaZo.SyroLix.IUnmanagedData)handle.Target).Length;
	}

	/// <summary>
	/// Passes len to SetLength as a signed long and returns that call's result as ulong. A len
	/// above long.MaxValue becomes negative in the cast.
	/// </summary>
	public static ulong UnmanagedDataBufferSetLength(dralaro.NET.TeldaZo.SyroLix.DotNetUnmanagedDataDataBuffer* self, ulong len, dralaro.en resize_style)
	{
		IntPtr handlePtr = new IntPtr(*(int*)((byte*)self + 8));
		GCHandle handle = (GCHandle)handlePtr;
		return (ulong)((TeldaZo.SyroLix.IUnmanagedData)handle.Target).SetLength((long)len);
	}

	/// <summary>
	/// Delegates to GetData to copy up to des_len bytes, starting at src_off in the managed data,
	/// into dst_buff. The offset and length are narrowed to long, and the returned count comes back
	/// as ulong.
	/// </summary>
	public static ulong UnmanagedDataBufferGetData(dralaro.NET.TeldaZo.SyroLix.DotNetUnmanagedDataDataBuffer* self, ulong src_off, byte* dst_buff, ulong des_len)
	{
		IntPtr handlePtr = new IntPtr(*(int*)((byte*)self + 8));
		GCHandle handle = (GCHandle)handlePtr;
		return (ulong)((TeldaZo.SyroLix.IUnmanagedData)handle.Target).GetData((long)src_off, dst_buff, (long)des_len);
	}

	/// <summary>
	/// Mirror of UnmanagedDataBufferGetData: writes des_len bytes from src_buff into the managed
	/// data at dst_off through SetData.
	/// </summary>
	public static ulong UnmanagedDataBufferSetData(dralaro.NET.TeldaZo.SyroLix.DotNetUnmanagedDataDataBuffer* self, ulong dst_off, byte* src_buff, ulong des_len)
	{
		IntPtr handlePtr = new IntPtr(*(int*)((byte*)self + 8));
		GCHandle handle = (GCHandle)handlePtr;
		return (ulong)((TeldaZo.SyroLix.IUnmanagedData)handle.Target).SetData((long)dst_off, src_buff, (long)des_len);
	}

	/// <summary>
	/// Nothing is written; self is returned unchanged so the call can be used like a constructor.
	/// </summary>
	public static std.w* AllocatorConstruct(std.w* self)
	{
		return self;
	}

	/// <summary>
	/// The default form writes nothing, so both coordinates keep whatever bytes the memory already
	/// held.
	/// </summary>
	public static dralaro.ag* Vector2DConstruct(dralaro.ag* self)
	{
		return self;
	}

	/// <summary>
	/// x is the double at offset 0 and y the double at offset 8, 16 bytes in all.
	/// </summary>
	public static dralaro.ag* Vector2DConstruct(dralaro.ag* self, double x, double y)
	{
		*(double*)self = x;
		*(double*)((byte*)self + 8) = y;
		return self;
	}

	public static double PointGetX(dralaro.fz* self)
	{
		return *(double*)self;
	}

	/// <summary>
	/// Reads the second double, at offset 8; PointGetX reads the first, at offset 0.
	/// </summary>
	public static double PointGetY(dralaro.fz* self)
	{
		return *(double*)((byte*)self + 8);
	}

	/// <summary>
	/// Stores six doubles in argument order: m00, m01 and t0 at offsets 0, 8 and 16, then m10, m11
	/// and t1 at 24, 32 and 40.
	/// </summary>
	public static dralaro.geometry.affine_transform* AffineMatrixConstruct(dralaro.geometry.affine_transform* self, double m00, double m01, double t0, double m10, double m11, double t1)
	{
		*(double*)self = m00;
		*(double*)((byte*)self + 8) = m01;
		*(double*)((byte*)self + 16) = t0;
		*(double*)((byte*)self + 24) = m10;
		*(double*)((byte*)self + 32) = m11;
		*(double*)((byte*)self + 40) = t1;
		return self;
	}

	/// <summary>
	/// Fills the 16-byte id at result with four fixed 32-bit words and returns result. self is
	/// never read, so every call yields the same id.
	/// </summary>
	public static dralaro.guid_t* GetInterfaceId(dralaro.fi* self, dralaro.guid_t* result)
	{
		*(int*)result = 657762411;
		*(int*)((byte*)result + 4) = 1054492256;
		*(int*)((byte*)result + 8) = -1877647401;
		*(int*)((byte*)result + 12) = -1917765639;
		return result;
	}

	/// <summary>
	/// Zeroes the stored pointer so the handle wrapper starts empty.
	/// </summary>
	public static boost.cu* HandlePtrConstruct(boost.cu* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static boost.ce* DataBufferPtrConstruct(boost.ce* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Returns the stored buffer pointer unchecked; it is null if the wrapper was only constructed.
	/// </summary>
	public static dralaro.I_DataBuffer* DataBufferPtrGet(boost.ce* self)
	{
		return (dralaro.I_DataBuffer*)(*(int*)self);
	}

	public static dralaro.I_DataBuffer** DataBufferPtrToBool(boost.ce* self)
	{
		int result = -1;
		if (*(int*)self != 0)
		{
			result = ~result;
		}
		return (dralaro.I_DataBuffer**)result;
	}

	/// <summary>
	/// Empty range: begin (offset 0) and end (offset 4) are both zero, so CharRangeLength gives 0.
	/// </summary>
	public static dralaro.wchar_range* CharRangeConstruct(dralaro.wchar_range* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Stores begin at offset 0 and end at offset 4 as 32-bit values; CharRangeLength expects end
	/// not to precede beg.
	/// </summary>
	public static dralaro.wchar_range* CharRangeConstruct(dralaro.wchar_range* self, char* beg, char* end)
	{
		*(int*)self = (int)beg;
		*(int*)((byte*)self + 4) = (int)end;
		return self;
	}

	/// <summary>
	/// Length in characters is the byte distance from begin to end, shifted right by one because
	/// each char is two bytes. Example: begin 0x2000 and end 0x200A give 10 bytes, and 10 &gt;&gt;
	/// 1 = 5 characters.
	/// </summary>
	public static uint CharRangeLength(dralaro.wchar_range* self)
	{
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 1);
	}

	public static char* CharRangeBegin(dralaro.wchar_range* self)
	{
		return (char*)(*(int*)self);
	}

	/// <summary>
	/// Copies the raw pointer from rhs into self and, if it is non-null, adds one reference to the
	/// count at the start of the object. Each copy must later be paired with
	/// ImagingManagerPtrDestroy.
	/// </summary>
	public static boost.fk* ImagingManagerPtrCopy(boost.fk* self, boost.fk* rhs)
	{
		int pointer = *(int*)rhs;
		*(int*)self = pointer;
		if (pointer != 0)
		{
			ref_count_add_ref((dralaro.synchronized_ref_count*)pointer, 0);
		}
		return self;
	}

	public static void ImagingManagerPtrDestroy(boost.fk* self)
	{
		int pointer = *(int*)self;
		if (pointer != 0)
		{
			if (ref_count_release((dralaro.synchronized_ref_count*)pointer) == 0)
			{
				ImagingManager_dtor((dralaro.Imaging.ImagingManager*)pointer);
				@delete((void*)pointer);
			}
		}
	}

	public static dralaro.Imaging.ImagingManager* ImagingManagerPtrGet(boost.fk* self)
	{
		return (dralaro.Imaging.ImagingManager*)(*(int*)self);
	}

	/// <summary>
	/// Empty array: the data pointer at offset 0, the size at offset 4 and the field at offset 8
	/// are all zero.
	/// </summary>
	public static ATL.gc* UShortArrayConstruct(ATL.gc* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Frees the element buffer if there is one and clears all three fields. A repeated call, or a
	/// later RemoveAll, then finds a null pointer and frees nothing twice.
	/// </summary>
	public static void UShortArrayDestroy(ATL.gc* self)
	{
		int data = *(int*)self;
		if (data != 0)
		{
			free((void*)data);
			*(int*)self = 0;
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	public static int UShortArrayGetSize(ATL.gc* self)
	{
		return *(int*)((byte*)self + 4);
	}

	/// <summary>
	/// Same steps as UShortArrayDestroy; afterwards the array is empty but still usable.
	/// </summary>
	public static void UShortArrayRemoveAll(ATL.gc* self)
	{
		int data = *(int*)self;
		if (data != 0)
		{
			free((void*)data);
			*(int*)self = 0;
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// For 0 &lt;= nIndex &lt; size, returns data + nIndex * 2, since each element is two bytes;
	/// index 3 on data at 0x4000 gives 0x4006. Any other index, negatives included, goes to
	/// RaiseException with a fixed code and flags.
	/// </summary>
	public static ushort* UShortArrayGetAt(ATL.gc* self, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)self + 4))
		{
			return (ushort*)(nIndex * 2 + *(int*)self);
		}
		RaiseException(0xC000008Cu, 1u, 0u, null);
		return null;
	}

	/// <summary>
	/// Copies only the two range pointers, so self and other view the same bytes afterwards.
	/// </summary>
	public static dralaro.byte_range* ByteRangeCopy(dralaro.byte_range* self, dralaro.byte_range* other)
	{
		*(int*)self = *(int*)other;
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		return self;
	}

	/// <summary>
	/// Byte count is end minus begin; a range whose end equals its begin gives 0.
	/// </summary>
	public static uint ByteRangeSize(dralaro.byte_range* self)
	{
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self);
	}

	/// <summary>
	/// Returns the address idx bytes past begin, with no check against end.
	/// </summary>
	public static byte* ByteRangeAt(dralaro.byte_range* self, uint idx)
	{
		return (byte*)(*(int*)self + (int)idx);
	}

	/// <summary>
	/// The begin iterator takes the element pointer at offset 4 of the vector; DataRangeVectorEnd
	/// reads offset 8.
	/// </summary>
	public static std.cv.const_iterator* DataRangeVectorBegin(std.cv* self, std.cv.const_iterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	public static std.cv.const_iterator* DataRangeVectorEnd(std.cv* self, std.cv.const_iterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 8);
		return result;
	}

	/// <summary>
	/// Counts 12-byte elements between the pointer at offset 4 and the one at offset 8. A null
	/// first pointer returns 0 without reading the second. Example: 0x1000 and 0x1024 give 36 / 12
	/// = 3 ranges.
	/// </summary>
	public static uint DataRangeVectorSize(std.cv* self)
	{
		int first = *(int*)((byte*)self + 4);
		if (first == 0)
		{
			return 0u;
		}
		return (uint)((*(int*)((byte*)self + 8) - first) / 12);
	}

	public static dralaro.managed_data_range* DataRangeIteratorGet(std.cv.const_iterator* self)
	{
		return (dralaro.managed_data_range*)(*(int*)self);
	}

	/// <summary>
	/// Steps by 12 bytes, the element size DataRangeVectorSize divides by, so going from Begin to
	/// End visits each range once.
	/// </summary>
	public static std.cv.const_iterator* DataRangeIteratorIncrement(std.cv.const_iterator* self)
	{
		*(int*)self = *(int*)self + 12;
		return self;
	}

	/// <summary>
	/// Iterators are equal when they hold the same element address; no element contents are
	/// compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool DataRangeIteratorEquals(std.cv.const_iterator* self, std.cv.const_iterator* right)
	{
		return *(int*)self == *(int*)right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool DataRangeIteratorNotEquals(std.cv.const_iterator* self, std.cv.const_iterator* right)
	{
		return *(int*)self != *(int*)right;
	}

	/// <summary>
	/// Starts with no interface pointer and takes no reference.
	/// </summary>
	public static IPinPtr* PinPtrConstruct(IPinPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Construction from a null literal. The pointer is zeroed first; then any non-zero argument
	/// makes _com_issue_error raise a COM error with a fixed code, so only 0 is accepted.
	/// </summary>
	public static IPinPtr* PinPtrConstruct(IPinPtr* self, int nullValue)
	{
		*(int*)self = 0;
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return self;
	}

	/// <summary>
	/// Returns the raw interface without the null check that PinPtrDeref makes.
	/// </summary>
	public static IPin* PinPtrGet(IPinPtr* self)
	{
		return (IPin*)(*(int*)self);
	}

	/// <summary>
	/// Raises a COM error through _com_issue_error when no pin is held, before any pointer is
	/// handed out.
	/// </summary>
	public static IPin* PinPtrDeref(IPinPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IPin*)(*(int*)self);
	}

	/// <summary>
	/// nullValue must be 0, as in the constructor; the result reports whether the stored pointer is
	/// zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool PinPtrEqualsNull(IPinPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool PinPtrNotEqualsNull(IPinPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self != 0;
	}

	public static IEnumPinsPtr* EnumPinsPtrConstruct(IEnumPinsPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Same null-literal rule as PinPtrConstruct: the pointer is zeroed before nullValue is
	/// checked.
	/// </summary>
	public static IEnumPinsPtr* EnumPinsPtrConstruct(IEnumPinsPtr* self, int nullValue)
	{
		*(int*)self = 0;
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return self;
	}

	public static IEnumPins* EnumPinsPtrDeref(IEnumPinsPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IEnumPins*)(*(int*)self);
	}

	public static IBaseFilterPtr* BaseFilterPtrConstruct(IBaseFilterPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Same null-literal rule as PinPtrConstruct, applied to a filter wrapper.
	/// </summary>
	public static IBaseFilterPtr* BaseFilterPtrConstruct(IBaseFilterPtr* self, int nullValue)
	{
		*(int*)self = 0;
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return self;
	}

	public static IBaseFilter* BaseFilterPtrDeref(IBaseFilterPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IBaseFilter*)(*(int*)self);
	}

	/// <summary>
	/// True when a filter pointer is held; unlike the EqualsNull form, it takes no argument to
	/// check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool BaseFilterPtrToBool(IBaseFilterPtr* self)
	{
		return *(int*)self != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool BaseFilterPtrEqualsNull(IBaseFilterPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool BaseFilterPtrNotEqualsNull(IBaseFilterPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self != 0;
	}

	public static IEnumMediaTypesPtr* EnumMediaTypesPtrConstruct(IEnumMediaTypesPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IEnumMediaTypes* EnumMediaTypesPtrDeref(IEnumMediaTypesPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IEnumMediaTypes*)(*(int*)self);
	}

	public static ICreateDevEnumPtr* CreateDevEnumPtrConstruct(ICreateDevEnumPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Guards with the same null check and fixed error code as every other Deref helper here.
	/// </summary>
	public static ICreateDevEnum* CreateDevEnumPtrDeref(ICreateDevEnumPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (ICreateDevEnum*)(*(int*)self);
	}

	public static IEnumMonikerPtr* EnumMonikerPtrConstruct(IEnumMonikerPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IEnumMoniker* EnumMonikerPtrDeref(IEnumMonikerPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IEnumMoniker*)(*(int*)self);
	}

	public static IMonikerPtr* MonikerPtrConstruct(IMonikerPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IMoniker* MonikerPtrDeref(IMonikerPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IMoniker*)(*(int*)self);
	}

	public static IPropertyBagPtr* PropertyBagPtrConstruct(IPropertyBagPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IPropertyBag* PropertyBagPtrDeref(IPropertyBagPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IPropertyBag*)(*(int*)self);
	}

	/// <summary>
	/// Sets up inline storage starting at offset 16. The fields at offsets 0 and 4 both point to
	/// that storage, and offset 8 holds self + 1038, which leaves 1022 bytes; offset 12 starts at
	/// zero. Because these pointers aim inside self, the object must not be moved or copied
	/// bytewise after construction.
	/// </summary>
	public static dralaro.dh* FixedBufferConstruct(dralaro.dh* self)
	{
		byte* storage = (byte*)self + 16;
		*(int*)self = (int)storage;
		*(int*)((byte*)self + 4) = (int)storage;
		*(int*)((byte*)self + 8) = (int)((byte*)self + 1038);
		*(int*)((byte*)self + 12) = 0;
		return self;
	}

	/// <summary>
	/// Stores instance as given. With add_ref true it adds a reference; with false it adopts a
	/// reference the caller already holds. A null instance is stored without touching any count.
	/// </summary>
	public static boost.di* ModuleInstancePtrConstruct(boost.di* self, TeldaZo.Multimedia.DirectShow.details.ModuleInstance* instance, [MarshalAs(UnmanagedType.U1)] bool add_ref)
	{
		*(int*)self = (int)instance;
		if (instance != null && add_ref)
		{
			ref_count_add_ref((dralaro.synchronized_ref_count*)instance, 0);
		}
		return self;
	}

	public static void ModuleInstancePtrDestroy(boost.di* self)
	{
		int pointer = *(int*)self;
		if (pointer != 0)
		{
			if (ref_count_release((dralaro.synchronized_ref_count*)pointer) == 0)
			{
				DestroyModuleInstance((TeldaZo.Multimedia.DirectShow.details.ModuleInstance*)pointer);
				@delete((void*)pointer);
			}
		}
	}

	public static TeldaZo.Multimedia.DirectShow.details.ModuleInstance* ModuleInstancePtrGet(boost.di* self)
	{
		return (TeldaZo.Multimedia.DirectShow.details.ModuleInstance*)(*(int*)self);
	}

	public static IGraphBuilderPtr* GraphBuilderPtrConstruct(IGraphBuilderPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Unchecked access; GraphBuilderPtrDeref is the form that raises a COM error on a null
	/// pointer.
	/// </summary>
	public static IGraphBuilder* GraphBuilderPtrGet(IGraphBuilderPtr* self)
	{
		return (IGraphBuilder*)(*(int*)self);
	}

	public static IGraphBuilder* GraphBuilderPtrDeref(IGraphBuilderPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IGraphBuilder*)(*(int*)self);
	}

	/// <summary>
	/// True when a graph builder pointer is held; no argument is checked.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool GraphBuilderPtrToBool(IGraphBuilderPtr* self)
	{
		return *(int*)self != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool GraphBuilderPtrEqualsNull(IGraphBuilderPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self == 0;
	}

	public static IMediaFilter* MediaFilterPtrDeref(IMediaFilterPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IMediaFilter*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool MediaFilterPtrToBool(IMediaFilterPtr* self)
	{
		return *(int*)self != 0;
	}

	public static IPropertyBag2* PropertyBag2PtrDeref(IPropertyBag2Ptr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IPropertyBag2*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool PropertyBag2PtrToBool(IPropertyBag2Ptr* self)
	{
		return *(int*)self != 0;
	}

	public static IUnknownPtr* UnknownPtrConstruct(IUnknownPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Returns the stored IUnknown pointer as is, null included.
	/// </summary>
	public static IUnknown* UnknownPtrGet(IUnknownPtr* self)
	{
		return (IUnknown*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool UnknownPtrEqualsNull(IUnknownPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self == 0;
	}

	/// <summary>
	/// The begin iterator of the map is the node pointer at offset 4 of the map.
	/// </summary>
	public static std.dw.iterator* ComPtrMapBegin(std.dw* self, std.dw.iterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	/// <summary>
	/// Same add_ref rule as ModuleInstancePtrConstruct: false adopts the caller's reference, and
	/// null is stored without counting.
	/// </summary>
	public static boost.dv* BaseComPtrImpPtrConstruct(boost.dv* self, TeldaZo.Multimedia.DirectShow.BaseComPtrImp* implementation, [MarshalAs(UnmanagedType.U1)] bool add_ref)
	{
		*(int*)self = (int)implementation;
		if (implementation != null && add_ref)
		{
			ref_count_add_ref((dralaro.synchronized_ref_count*)implementation, 0);
		}
		return self;
	}

	public static void BaseComPtrImpPtrDestroy(boost.dv* self)
	{
		int pointer = *(int*)self;
		if (pointer != 0)
		{
			if (ref_count_release((dralaro.synchronized_ref_count*)pointer) == 0)
			{
				DestroyBaseComPtrImp((TeldaZo.Multimedia.DirectShow.BaseComPtrImp*)pointer);
				@delete((void*)pointer);
			}
		}
	}

	public static TeldaZo.Multimedia.DirectShow.BaseComPtrImp* BaseComPtrImpPtrGet(boost.dv* self)
	{
		return (TeldaZo.Multimedia.DirectShow.BaseComPtrImp*)(*(int*)self);
	}

	/// <summary>
	/// Unlike the COM wrappers' Deref, this one has no null check and returns the same value as
	/// BaseComPtrImpPtrGet.
	/// </summary>
	public static TeldaZo.Multimedia.DirectShow.BaseComPtrImp* BaseComPtrImpPtrDeref(boost.dv* self)
	{
		return (TeldaZo.Multimedia.DirectShow.BaseComPtrImp*)(*(int*)self);
	}

	/// <summary>
	/// The value part of a map node lies 12 bytes past the node address. The returned pointer aims
	/// inside the node and is valid only while that node exists.
	/// </summary>
	public static std.gg* ComPtrMapIteratorValue(std.dw.iterator* self)
	{
		return (std.gg*)(*(int*)self + 12);
	}

	/// <summary>
	/// Const iterators are unequal when they hold different node addresses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool ComPtrMapIteratorNotEquals(std.dw.const_iterator* self, std.dw.const_iterator* right)
	{
		return *(int*)self != *(int*)right;
	}

	public static IStoragePtr* StoragePtrConstruct(IStoragePtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IStorage* StoragePtrDeref(IStoragePtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IStorage*)(*(int*)self);
	}

	public static IStreamPtr* StreamPtrConstruct(IStreamPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IStream* StreamPtrGet(IStreamPtr* self)
	{
		return (IStream*)(*(int*)self);
	}

	public static IPersistStream* PersistStreamPtrDeref(IPersistStreamPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IPersistStream*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool PersistStreamPtrToBool(IPersistStreamPtr* self)
	{
		return *(int*)self != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool PersistStreamPtrNotEqualsNull(IPersistStreamPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self != 0;
	}

	/// <summary>
	/// Only the null-literal form exists; the pointer is zeroed before nullValue is checked.
	/// </summary>
	public static IEnumFiltersPtr* EnumFiltersPtrConstruct(IEnumFiltersPtr* self, int nullValue)
	{
		*(int*)self = 0;
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return self;
	}

	public static IEnumFilters* EnumFiltersPtrDeref(IEnumFiltersPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IEnumFilters*)(*(int*)self);
	}

	public static IMediaSeeking* MediaSeekingPtrDeref(IMediaSeekingPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IMediaSeeking*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool MediaSeekingPtrToBool(IMediaSeekingPtr* self)
	{
		return *(int*)self != 0;
	}

	public static IMediaControl* MediaControlPtrDeref(IMediaControlPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IMediaControl*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool MediaControlPtrToBool(IMediaControlPtr* self)
	{
		return *(int*)self != 0;
	}

	public static IMediaEvent* MediaEventPtrDeref(IMediaEventPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IMediaEvent*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool MediaEventPtrEqualsNull(IMediaEventPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self == 0;
	}

	public static IFileSourceFilter* FileSourceFilterPtrDeref(IFileSourceFilterPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IFileSourceFilter*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool FileSourceFilterPtrToBool(IFileSourceFilterPtr* self)
	{
		return *(int*)self != 0;
	}

	public static IFileSinkFilter2* FileSinkFilter2PtrDeref(IFileSinkFilter2Ptr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IFileSinkFilter2*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool FileSinkFilter2PtrToBool(IFileSinkFilter2Ptr* self)
	{
		return *(int*)self != 0;
	}

	public static IPropertySetterPtr* PropertySetterPtrConstruct(IPropertySetterPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IPropertySetter* PropertySetterPtrGet(IPropertySetterPtr* self)
	{
		return (IPropertySetter*)(*(int*)self);
	}

	public static IAMStreamConfig* StreamConfigPtrDeref(IAMStreamConfigPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IAMStreamConfig*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool StreamConfigPtrToBool(IAMStreamConfigPtr* self)
	{
		return *(int*)self != 0;
	}

	public static IAMVfwCompressDialogs* VfwCompressDialogsPtrDeref(IAMVfwCompressDialogsPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IAMVfwCompressDialogs*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool VfwCompressDialogsPtrNotEqualsNull(IAMVfwCompressDialogsPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self != 0;
	}

	public static IAMVideoCompressionPtr* VideoCompressionPtrConstruct(IAMVideoCompressionPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IAMVideoCompression* VideoCompressionPtrDeref(IAMVideoCompressionPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IAMVideoCompression*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool VideoCompressionPtrNotEqualsNull(IAMVideoCompressionPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self != 0;
	}

	public static ISpecifyPropertyPages* SpecifyPropertyPagesPtrDeref(ISpecifyPropertyPagesPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (ISpecifyPropertyPages*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool SpecifyPropertyPagesPtrToBool(ISpecifyPropertyPagesPtr* self)
	{
		return *(int*)self != 0;
	}

	public static IDVEnc* DVEncPtrDeref(IDVEncPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IDVEnc*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool DVEncPtrToBool(IDVEncPtr* self)
	{
		return *(int*)self != 0;
	}

	/// <summary>
	/// Stores the style value as a plain int at offset 0.
	/// </summary>
	public static dralaro.en* ResizeStyleConstruct(dralaro.en* self, int value)
	{
		*(int*)self = value;
		return self;
	}

	public static IWMMediaProps* WMMediaPropsPtrDeref(IWMMediaPropsPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IWMMediaProps*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool WMMediaPropsPtrToBool(IWMMediaPropsPtr* self)
	{
		return *(int*)self != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool WMMediaPropsPtrEqualsNull(IWMMediaPropsPtr* self, int nullValue)
	{
		if (nullValue != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)self == 0;
	}

	/// <summary>
	/// Takes ownership of data, which ByteArrayPtrDestroy releases with delete_array, so data must
	/// come from a matching array allocation.
	/// </summary>
	public static boost.ep* ByteArrayPtrConstruct(boost.ep* self, byte* data)
	{
		*(int*)self = (int)data;
		return self;
	}

	public static void ByteArrayPtrDestroy(boost.ep* self)
	{
		delete_array((void*)(*(int*)self));
	}

	/// <summary>
	/// Returns the owned array without giving up ownership; the pointer must not be used after
	/// ByteArrayPtrDestroy.
	/// </summary>
	public static byte* ByteArrayPtrGet(boost.ep* self)
	{
		return (byte*)(*(int*)self);
	}

	/// <summary>
	/// Reads y2, x2 and y1 into locals before the first store, so the result stays correct even
	/// when an argument points into self. The layout is x1, y1, x2, y2 at offsets 0, 4, 8 and 12.
	/// </summary>
	public static dralaro.geometry.eq* RectConstruct(dralaro.geometry.eq* self, int* x1_, int* y1_, int* x2_, int* y2_)
	{
		int bottom = *y2_;
		int right = *x2_;
		int top = *y1_;
		*(int*)self = *x1_;
		*(int*)((byte*)self + 4) = top;
		*(int*)((byte*)self + 8) = right;
		*(int*)((byte*)self + 12) = bottom;
		return self;
	}

	public static IWMVideoMediaProps* WMVideoMediaPropsPtrDeref(IWMVideoMediaPropsPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IWMVideoMediaProps*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool WMVideoMediaPropsPtrToBool(IWMVideoMediaPropsPtr* self)
	{
		return *(int*)self != 0;
	}

	public static IWMPropertyVault* WMPropertyVaultPtrDeref(IWMPropertyVaultPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IWMPropertyVault*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool WMPropertyVaultPtrToBool(IWMPropertyVaultPtr* self)
	{
		return *(int*)self != 0;
	}

	public static IWMStreamConfigPtr* WMStreamConfigPtrConstruct(IWMStreamConfigPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static IWMStreamConfig* WMStreamConfigPtrGet(IWMStreamConfigPtr* self)
	{
		return (IWMStreamConfig*)(*(int*)self);
	}

	/// <summary>
	/// Same ownership rule as ByteArrayPtrConstruct, for a char array that CharArrayPtrDestroy
	/// releases with delete_array.
	/// </summary>
	public static boost.eu* CharArrayPtrConstruct(boost.eu* self, char* data)
	{
		*(int*)self = (int)data;
		return self;
	}

	public static void CharArrayPtrDestroy(boost.eu* self)
	{
		delete_array((void*)(*(int*)self));
	}

	public static char* CharArrayPtrGet(boost.eu* self)
	{
		return (char*)(*(int*)self);
	}

	/// <summary>
	/// Unchecked form; WMCodecInfoPtrDeref raises a COM error instead of returning null.
	/// </summary>
	public static IWMCodecInfo* WMCodecInfoPtrGet(IWMCodecInfoPtr* self)
	{
		return (IWMCodecInfo*)(*(int*)self);
	}

	public static IWMCodecInfo* WMCodecInfoPtrDeref(IWMCodecInfoPtr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IWMCodecInfo*)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool WMCodecInfoPtrToBool(IWMCodecInfoPtr* self)
	{
		return *(int*)self != 0;
	}

	/// <summary>
	/// Null-checked access to the second codec-info interface, with the same fixed error code as
	/// the other Deref helpers.
	/// </summary>
	public static IWMCodecInfo2* WMCodecInfo2PtrDeref(IWMCodecInfo2Ptr* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (IWMCodecInfo2*)(*(int*)self);
	}
}
