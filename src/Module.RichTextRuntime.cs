/*
 * Static helpers stand in for small native C++ member functions. Each one works on a raw struct
 * pointer and reads or writes fields at fixed byte offsets. They cover several areas: packing
 * pixels, points and GUIDs; pinning managed arrays and strings through GCHandles; copying and
 * reference-counting COM BSTRs and VARIANTs; filling ortho data headers, where a dimension count
 * comes before per-dimension arrays; ATL critical sections and handle ownership; and a windowless
 * text host whose callbacks mostly return fixed results. The lock structs keep a GCHandle or a
 * buffer in their first field, so each Assign must be balanced by Free or Dispose before the
 * struct is discarded.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

internal unsafe partial class Module
{
	private const int HResultFail = -2147467259;
	private const int HResultOutOfMemory = -2147024882;
	private const int HResultInvalidArg = -2147024809;
	/// <summary>
	/// Structured exception code that CriticalSectionInit maps to HResultOutOfMemory; any other
	/// exception code becomes HResultFail.
	/// </summary>
	private const int StatusNoMemory = -1073741801;
	/// <summary>
	/// VARTYPE values written straight into the leading 16-bit vt field of a CComVariant.
	/// </summary>
	private const short VariantTypeEmpty = 0;
	private const short VariantTypeError = 10;
	/// <summary>
	/// System color index that TextHostTxGetSysColor answers from the host's own stored background
	/// color.
	/// </summary>
	private const int ColorWindow = 5;
	/// <summary>
	/// Expected cbSize in the first int of an _ATL_WIN_MODULE70; WinModuleInit rejects any other
	/// value.
	/// </summary>
	private const int AtlWinModuleSize = 44;

	// Iterator categories

	public static std._Scalar_ptr_iterator_tag PtrCategory(sbyte* first, sbyte* last)
	{
		// The returned tag value carries no data; only its type matters, and the caller uses that
		// type to choose an overload.
		return default(std._Scalar_ptr_iterator_tag);
	}

	public static std._Scalar_ptr_iterator_tag PtrCategory(byte* first, byte* last)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	public static std._Scalar_ptr_iterator_tag PtrCategory(char* first, char* last)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	public static std._Scalar_ptr_iterator_tag PtrCategory(double* first, double* last)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	// Placement allocation

	public static void* PlacementNew(uint size, void* where)
	{
		// The size is ignored, and no memory is allocated here; the caller must supply storage at
		// where that is large enough and suitably aligned.
		return where;
	}

	public static void PlacementDelete(void* pointer, void* where)
	{
	}

	// Numeric cast exceptions

	public static void NegativeOverflowCtor(boost.numeric.negative_overflow* self)
	{
		// Each numeric overflow type shares the bad_cast base layout at offset 0, so constructing
		// that base is all the setup these constructors do.
		BadCastCtor((bad_cast*)self);
	}

	public static void PositiveOverflowCtor(boost.numeric.positive_overflow* self)
	{
		BadCastCtor((bad_cast*)self);
	}

	public static void BadNumericCastCtor(boost.numeric.bad_numeric_cast* self)
	{
		BadCastCtor((bad_cast*)self);
	}

	public static void SynchronizedRefCountNoOp(dralaro.synchronized_ref_count* self)
	{
	}

	// Standard exceptions

	public static sbyte* LogicErrorWhat(std.logic_error* self)
	{
		// The message string object lives 12 bytes into the exception; what() hands back its C
		// string pointer rather than a copy.
		return StringCStr((std.z*)((byte*)self + 12));
	}

	public static sbyte* RuntimeErrorWhat(std.runtime_error* self)
	{
		return StringCStr((std.z*)((byte*)self + 12));
	}

	// Pixels and points

	public static void PixelGetRgba(int* v, byte* r, byte* g, byte* b, byte* a)
	{
		*r = (byte)*v;
		*g = (byte)(*v >> 8);
		*b = (byte)(*v >> 16);
		*a = 255;
	}

	/// <summary>
	/// Packs the color in COLORREF order, with red in the low byte, then green, then blue. The
	/// packed int holds no alpha, so a is dropped and PixelGetRgba always reports 255. For example,
	/// r=0x11, g=0x22, b=0x33 gives 0x00332211.
	/// </summary>
	public static void PixelSetRgba(int* v, byte r, byte g, byte b, byte a)
	{
		*v = (b << 16) | (g << 8) | r;
	}

	public static void PointGet(tagPOINT* v, int* x, int* y)
	{
		// Treats the point as two consecutive ints, x at index 0 and y at index 1.
		int* coords = (int*)v;
		*x = coords[0];
		*y = coords[1];
	}

	public static void PointSet(tagPOINT* v, int x, int y)
	{
		int* coords = (int*)v;
		coords[0] = x;
		coords[1] = y;
	}

	public static dralaro.guid_t* GuidCtor(dralaro.guid_t* self, uint a, ushort b, ushort c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
	{
		// Fills the GUID as four 32-bit words.
		int* words = (int*)self;
		words[0] = (int)a;
		// b lands in the high 16 bits and c in the low 16 bits; for example, b=0x1234 and c=0x5678
		// give 0x12345678.
		words[1] = b * 65536 + c;
		// The four bytes are packed with d in the most significant byte and g in the least
		// significant. The next word packs h..k the same way.
		words[2] = ((d * 256 + e) * 256 + f) * 256 + g;
		words[3] = ((h * 256 + i) * 256 + j) * 256 + k;
		return self;
	}

	// Array pinning

	public static byte* PinArray(Array array, uint* lockData)
	{
		// Pins the array so the address taken on the next line stays valid until UnpinArray frees
		// this handle.
		GCHandle handle = GCHandle.Alloc(array, GCHandleType.Pinned);
		byte* data = (byte*)Marshal.UnsafeAddrOfPinnedArrayElement(array, 0).ToPointer();
		*lockData = (uint)GCHandle.ToIntPtr(handle).ToInt32();
		return data;
	}

	public static void UnpinArray(Array array, uint lockData)
	{
		// Rebuilds the GCHandle from the integer stored by PinArray; the array argument is not
		// used.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr((int)lockData));
		handle.Free();
	}

	// COM support

	public static void CheckHResult(int hr)
	{
		// A negative HRESULT has its severity bit set, meaning failure; _com_issue_error turns it
		// into a thrown error, while success codes, including positive ones, pass through.
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	public static _bstr_t* BstrCopyCtor(_bstr_t* self, _bstr_t* source)
	{
		// Shares the source's Data_t block instead of copying the string; a null block means an
		// empty _bstr_t, and no count is touched.
		int data = *(int*)source;
		*(int*)self = data;
		if (data != 0)
		{
			// The shared reference count sits 8 bytes into Data_t and is raised atomically, so
			// copies on other threads do not lose increments.
			InterlockedIncrement((int*)(data + 8));
		}
		return self;
	}

	public static void BstrAddRef(_bstr_t* self)
	{
		int data = *(int*)self;
		if (data != 0)
		{
			InterlockedIncrement((int*)(data + 8));
		}
	}

	public static uint BstrDataAddRef(_bstr_t.Data_t* self)
	{
		int* refCount = (int*)((byte*)self + 8);
		InterlockedIncrement(refCount);
		// Reads the count again after the increment, so another thread's change between the two
		// steps can show up in the result.
		return (uint)*refCount;
	}

	public static _variant_t* VariantCopyCtor(_variant_t* self, _variant_t* source)
	{
		// VariantCopy clears its destination first, so the new variant is initialized to empty
		// beforehand to keep it from clearing uninitialized memory.
		VariantInit((tagVARIANT*)self);
		int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)source);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		return self;
	}

	// Ortho data size

	public static dralaro.Imaging.ortho_data_size_n_t* OrthoDataSizeCopyCtor(dralaro.Imaging.ortho_data_size_n_t* self, dralaro.Imaging.ortho_data_size_n_t* source)
	{
		// Passes the source's dimension count, its first uint, so the copy routine knows how many
		// sizes follow.
		ortho_data_size_copy(self, *(uint*)source, source);
		return self;
	}

	public static uint OrthoDataSizeNumDim(dralaro.Imaging.ortho_data_size_n_t* self)
	{
		return *(uint*)self;
	}

	public static void OrthoDataSizeSetNumDim(dralaro.Imaging.ortho_data_size_n_t* self, uint num_dim)
	{
		*(uint*)self = num_dim;
	}

	public static void OrthoDataSizeSetSize(dralaro.Imaging.ortho_data_size_n_t* self, uint i_dim, uint size)
	{
		// The per-dimension sizes start right after the 4-byte count. No bounds check is done, so
		// i_dim must be below the capacity of the struct.
		uint* sizes = (uint*)((byte*)self + 4);
		sizes[i_dim] = size;
	}

	// Ortho data layout

	public static dralaro.Imaging.ortho_data_layout_n_t* OrthoDataLayoutCtor(dralaro.Imaging.ortho_data_layout_n_t* self, uint num_dim, int offset, uint elem_size)
	{
		// The header is three ints: dimension count, offset and element size. Pairs of (length,
		// stride) follow, starting at byte 12.
		int* fields = (int*)self;
		fields[0] = (int)num_dim;
		fields[1] = offset;
		fields[2] = (int)elem_size;
		return self;
	}

	public static dralaro.Imaging.ortho_data_layout_n_t* OrthoDataLayoutCtor(dralaro.Imaging.ortho_data_layout_n_t* self, uint num_dim, int offset, uint elem_size, uint l_0, int s_0)
	{
		int* fields = (int*)self;
		fields[0] = (int)num_dim;
		fields[1] = offset;
		fields[2] = (int)elem_size;
		// Dimension 0's length and stride fill int slots 3 and 4; the two-dimension overload adds
		// dimension 1 in slots 5 and 6.
		fields[3] = (int)l_0;
		fields[4] = s_0;
		return self;
	}

	public static dralaro.Imaging.ortho_data_layout_n_t* OrthoDataLayoutCtor(dralaro.Imaging.ortho_data_layout_n_t* self, uint num_dim, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1)
	{
		int* fields = (int*)self;
		fields[0] = (int)num_dim;
		fields[1] = offset;
		fields[2] = (int)elem_size;
		fields[3] = (int)l_0;
		fields[4] = s_0;
		fields[5] = (int)l_1;
		fields[6] = s_1;
		return self;
	}

	public static dralaro.Imaging.ortho_data_layout_n_t* OrthoDataLayoutSetLength(dralaro.Imaging.ortho_data_layout_n_t* self, uint i_dim, uint length)
	{
		// Dimension pairs begin at byte 12. For i_dim=1 the length goes to dims[2], which is byte
		// 20, the same slot the two-dimension constructor fills with l_1.
		int* dims = (int*)((byte*)self + 12);
		dims[i_dim * 2] = (int)length;
		return self;
	}

	public static dralaro.Imaging.ortho_data_layout_n_t* OrthoDataLayoutSetStride(dralaro.Imaging.ortho_data_layout_n_t* self, uint i_dim, int stride)
	{
		int* dims = (int*)((byte*)self + 12);
		dims[i_dim * 2 + 1] = stride;
		return self;
	}

	public static dralaro.Imaging.ortho_data_layout_n_t* OrthoDataLayoutSetDim(dralaro.Imaging.ortho_data_layout_n_t* self, uint i_dim, uint length, int stride)
	{
		int* dims = (int*)((byte*)self + 12);
		dims[i_dim * 2] = (int)length;
		dims[i_dim * 2 + 1] = stride;
		return self;
	}

	// Ortho data section

	public static dralaro.Imaging.ortho_data_section_n_t* OrthoDataSectionCtor(dralaro.Imaging.ortho_data_section_n_t* self)
	{
		// Zeroes the three header ints: dimension count, the second field, and the descriptor
		// pointer at byte 8.
		int* fields = (int*)self;
		fields[1] = 0;
		fields[2] = 0;
		fields[0] = 0;
		return self;
	}

	public static void OrthoDataSectionCopyTo(dralaro.Imaging.ortho_data_section_n_t* self, dralaro.Imaging.ortho_data_section_n_t* data_sect)
	{
		int* source = (int*)self;
		int* target = (int*)data_sect;
		// Copies only the three header ints. Dimension entries are left alone;
		// OrthoDataSectionCopyDims handles those.
		target[0] = source[0];
		target[1] = source[1];
		target[2] = source[2];
	}

	public static void OrthoDataSectionCopyDims(dralaro.Imaging.ortho_data_section_n_t* self, dralaro.Imaging.ortho_data_section_n_t* data_sect)
	{
		// Hands the section's own dimension count to the native helper, which fills data_sect from
		// this section.
		ortho_data_section_get_section(self, *(uint*)self, data_sect);
	}

	public static uint OrthoDataSectionNumDim(dralaro.Imaging.ortho_data_section_n_t* self)
	{
		return *(uint*)self;
	}

	public static dralaro.numeric_data_descriptor* OrthoDataSectionDescriptor(dralaro.Imaging.ortho_data_section_n_t* self)
	{
		return *(dralaro.numeric_data_descriptor**)((byte*)self + 8);
	}

	public static uint OrthoDataSectionLength(dralaro.Imaging.ortho_data_section_n_t* self, uint i_dim)
	{
		// Dimensions at or beyond the stored count report length 1. For example, with num_dim=2,
		// asking for i_dim=3 returns 1, so a lower-dimensional section acts as size 1 along extra
		// axes.
		if (i_dim < *(uint*)self)
		{
			uint* dims = (uint*)((byte*)self + 12);
			return dims[i_dim * 2];
		}
		return 1;
	}

	public static dralaro.Imaging.ortho_data_size_n_t* OrthoDataSectionGetSize(dralaro.Imaging.ortho_data_section_n_t* self, uint max_dim, dralaro.Imaging.ortho_data_size_n_t* size)
	{
		return compute_max_sizes(max_dim, self, size);
	}

	// Smart pointer counts

	public static boost.detail.shared_count* SharedCountCopyCtor(boost.detail.shared_count* self, boost.detail.shared_count* r)
	{
		// Copies the counted-block pointer and then adds a strong reference, so both shared_count
		// objects keep the block alive; a null pointer means empty, and no reference is taken.
		int counted = *(int*)r;
		*(int*)self = counted;
		if (counted != 0)
		{
			AddRefCopy(counted);
		}
		return self;
	}

	public static boost.detail.weak_count* WeakCountCopyCtor(boost.detail.weak_count* self, boost.detail.weak_count* r)
	{
		int counted = *(int*)r;
		*(int*)self = counted;
		if (counted != 0)
		{
			// A weak count copy adds only a weak reference, which keeps the control block but not
			// the managed object.
			WeakAddRef(counted);
		}
		return self;
	}

	public static void BadWeakPtrCtor(boost.bad_weak_ptr* self)
	{
		ExceptionCtor((exception*)self);
	}

	public static void ImagingExceptionCtor(dralaro.Imaging.ImagingException* self)
	{
		ExceptionCtor((exception*)self);
	}

	// Drawing values

	public static void ColorGetRgba(ref Color v, byte* r, byte* g, byte* b, byte* a)
	{
		*r = v.R;
		*g = v.G;
		*b = v.B;
		*a = v.A;
	}

	public static void ColorSetRgba(ref Color v, byte r, byte g, byte b, byte a)
	{
		// Color.FromArgb takes alpha first, so the arguments are reordered here; a plain
		// assignment is used because Color is immutable.
		v = Color.FromArgb(a, r, g, b);
	}

	public static void PointFGet(ref PointF v, float* x, float* y)
	{
		*x = v.X;
		*y = v.Y;
	}

	public static void PointFSet(ref PointF v, float x, float y)
	{
		// PointF is a mutable struct passed by ref, so these writes update the caller's value
		// directly.
		v.X = x;
		v.Y = y;
	}

	/// <summary>
	/// Reports the rectangle as two corners; x2 and y2 come from Right and Bottom, which are
	/// X+Width and Y+Height.
	/// </summary>
	public static void RectangleFGet(ref RectangleF v, float* x1, float* y1, float* x2, float* y2)
	{
		*x1 = v.X;
		*y1 = v.Y;
		*x2 = v.Right;
		*y2 = v.Bottom;
	}

	public static void RectangleFSet(ref RectangleF v, float x1, float y1, float x2, float y2)
	{
		v.X = x1;
		v.Y = y1;
		// Width and height are derived from the corners, so reversed corners give negative sizes;
		// for example, x1=10 and x2=4 give width -6.
		v.Width = x2 - x1;
		v.Height = y2 - y1;
	}

	// Locked bitmaps

	public static void LockedOrthoDataBitmapDtor(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* self)
	{
		ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)self + 4), 0);
	}

	public static void LockedOrthoDataBitmapInPlaceDtor(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* self)
	{
		ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)self + 4), 0);
	}

	// Graphics locker

	public static void GraphicsLockerAttach(dralaro.NET.System.Drawing.GraphicsLocker* self, Graphics graphics)
	{
		// Releases any previously held device context first, so a Graphics object is never left
		// with an unreleased HDC.
		GraphicsLockerRelease(self);
		// Reuses the GCHandle already stored in the first field; this expects that handle to have
		// been allocated before Attach is called.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
		handle.Target = graphics;
		// While the HDC is held, the Graphics object should not be drawn on through GDI+ until
		// GraphicsLockerRelease calls ReleaseHdc.
		IntPtr hdc = ((Graphics)handle.Target).GetHdc();
		*(int*)((byte*)self + 4) = hdc.ToInt32();
	}

	public static void GraphicsLockerRelease(dralaro.NET.System.Drawing.GraphicsLocker* self)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
		int* hdc = (int*)((byte*)self + 4);
		// ReleaseHdc is called only when both a Graphics object and a stored HDC exist, so a
		// second Release is harmless. The handle's target is cleared, but the handle itself is not
		// freed.
		if (handle.Target != null && *hdc != 0)
		{
			((Graphics)handle.Target).ReleaseHdc(new IntPtr(*hdc));
		}
		*hdc = 0;
		handle.Target = null;
	}

	public static HDC__* GraphicsLockerDC(dralaro.NET.System.Drawing.GraphicsLocker* self)
	{
		// Returns the HDC stored by Attach, or null after Release.
		return *(HDC__**)((byte*)self + 4);
	}

	// Narrow string lock

	public static dralaro.NET.System.char_range_lock_NET_System_String* CharRangeLockCtor(dralaro.NET.System.char_range_lock_NET_System_String* self, string str_net)
	{
		*(int*)self = 0;
		// The buffer field is zeroed before Assign runs, because Assign frees whatever that field
		// already holds.
		CharRangeLockAssign(self, str_net);
		return self;
	}

	public static void CharRangeLockFree(dralaro.NET.System.char_range_lock_NET_System_String* self)
	{
		// The first field holds an ANSI copy allocated with CoTaskMem; zeroing it afterwards keeps
		// a repeated Free or Dispose from freeing the same buffer twice.
		int buffer = *(int*)self;
		if (buffer != 0)
		{
			Marshal.FreeCoTaskMem(new IntPtr(buffer));
		}
		*(int*)self = 0;
	}

	public static void CharRangeLockAssign(dralaro.NET.System.char_range_lock_NET_System_String* self, string str_net)
	{
		CharRangeLockFree(self);
		// A null string leaves the buffer at 0. Otherwise the string is converted to a new
		// null-terminated ANSI buffer, which the lock owns until the next Free.
		if (str_net != null)
		{
			*(int*)self = Marshal.StringToCoTaskMemAnsi(str_net).ToInt32();
		}
	}

	public static void CharRangeLockDispose(dralaro.NET.System.char_range_lock_NET_System_String* self)
	{
		CharRangeLockFree(self);
	}

	// Wide string lock

	public static dralaro.NET.System.wchar_range_lock_NET_System_String* WcharRangeLockCtor(dralaro.NET.System.wchar_range_lock_NET_System_String* self, string str_net)
	{
		// The three fields are the GCHandle, the length in UTF-16 chars, and the pinned character
		// address. They are zeroed so that Assign's Free step sees nothing to release.
		int* fields = (int*)self;
		fields[0] = 0;
		fields[1] = 0;
		fields[2] = 0;
		WcharRangeLockAssign(self, str_net);
		return self;
	}

	public static void WcharRangeLockFree(dralaro.NET.System.wchar_range_lock_NET_System_String* self)
	{
		int* fields = (int*)self;
		// Frees the pin only if a handle exists, then resets all three fields, so the stored
		// address is never used after the string is unpinned.
		if (fields[0] != 0)
		{
			GCHandle handle = GCHandle.FromIntPtr(new IntPtr(fields[0]));
			handle.Free();
		}
		fields[0] = 0;
		fields[1] = 0;
		fields[2] = 0;
	}

	public static void WcharRangeLockAssign(dralaro.NET.System.wchar_range_lock_NET_System_String* self, string str_net)
	{
		WcharRangeLockFree(self);
		if (str_net != null)
		{
			int* fields = (int*)self;
			fields[1] = str_net.Length;
			// Pins the managed string in place without copying it, so the characters must not be
			// written through the stored address; fields[2] points at the first char.
			GCHandle handle = GCHandle.Alloc(str_net, GCHandleType.Pinned);
			fields[0] = GCHandle.ToIntPtr(handle).ToInt32();
			fields[2] = handle.AddrOfPinnedObject().ToInt32();
		}
	}

	public static void WcharRangeLockDispose(dralaro.NET.System.wchar_range_lock_NET_System_String* self)
	{
		WcharRangeLockFree(self);
	}

	// Win32 support

	public static void* InterlockedExchangePointer(void** pp, void* pNew)
	{
		// Swaps the pointer through the 32-bit InterlockedExchange and returns the previous value.
		return (void*)InterlockedExchange((int*)pp, (int)pNew);
	}

	public static uint ConstantThree()
	{
		return 3u;
	}

	public static void RaiseExceptionNoArguments(uint dwExceptionCode, uint dwExceptionFlags)
	{
		// Raises the exception with no arguments: a zero argument count and a null argument array.
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
	}

	// ATL support

	public static ATL.CAtlException* AtlExceptionCtor(ATL.CAtlException* self, int hr)
	{
		*(int*)self = hr;
		return self;
	}

	public static int CriticalSectionLock(ATL.CComCriticalSection* self)
	{
		// Lock and Unlock always report S_OK; EnterCriticalSection gives no failure code here.
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return 0;
	}

	public static int CriticalSectionUnlock(ATL.CComCriticalSection* self)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return 0;
	}

	public static int CriticalSectionInit(ATL.CComCriticalSection* self)
	{
		int hr = 0;
		try
		{
			// InitializeCriticalSection can raise a structured exception when memory is low; the
			// catch turns that into an HRESULT instead of letting it propagate.
			InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
		}
		catch
		{
			hr = Marshal.GetExceptionCode() == StatusNoMemory ? HResultOutOfMemory : HResultFail;
		}
		return hr;
	}

	public static int CriticalSectionTerm(ATL.CComCriticalSection* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return 0;
	}

	public static void AutoCriticalSectionDtor(ATL.CComAutoCriticalSection* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
	}

	public static HINSTANCE__* AtlBaseModuleGetModuleInstance(ATL.CAtlBaseModule* self)
	{
		// The module instance handle is the field 4 bytes in, right after the leading size field.
		return *(HINSTANCE__**)((byte*)self + 4);
	}

	public static ATL.CComBSTR* ComBstrCopyCtor(ATL.CComBSTR* self, ATL.CComBSTR* src)
	{
		char* source = *(char**)src;
		char* copy;
		if (source == null)
		{
			copy = null;
		}
		else
		{
			// SysAllocStringByteLen copies the exact byte length, so embedded nulls are kept; a
			// null source stays null and no allocation is attempted.
			copy = SysAllocStringByteLen((sbyte*)source, SysStringByteLen(source));
		}
		*(char**)self = copy;
		// The result is stored before the check, so on allocation failure self holds null when
		// AtlThrow runs.
		if (source != null && copy == null)
		{
			AtlThrow(HResultOutOfMemory);
		}
		return self;
	}

	public static void ComBstrDtor(ATL.CComBSTR* self)
	{
		SysFreeString(*(char**)self);
	}

	public static char* ComBstrCopy(ATL.CComBSTR* self)
	{
		char* source = *(char**)self;
		if (source == null)
		{
			return null;
		}
		// Returns a new BSTR that the caller owns and must free with SysFreeString; a null BSTR
		// gives null.
		return SysAllocStringByteLen((sbyte*)source, SysStringByteLen(source));
	}

	public static bool ComBstrIsNull(ATL.CComBSTR* self)
	{
		return *(char**)self == null;
	}

	public static ATL.CComVariant* ComVariantCopyCtor(ATL.CComVariant* self, ATL.CComVariant* varSrc)
	{
		*(short*)self = VariantTypeEmpty;
		int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			*(short*)self = VariantTypeError;
			*(int*)((byte*)self + 8) = hr;
		}
		return self;
	}

	public static int ComVariantCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
	{
		// The destination must already hold a valid variant, because VariantCopy clears it before
		// copying.
		return VariantCopy((tagVARIANT*)self, pSrc);
	}

	public static void ComVariantInternalCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
	{
		int hr = VariantCopy((tagVARIANT*)self, pSrc);
		if (hr < 0)
		{
			*(short*)self = VariantTypeError;
			*(int*)((byte*)self + 8) = hr;
		}
	}

	public static ATL.CHandle* HandleMoveCtor(ATL.CHandle* self, ATL.CHandle* h)
	{
		*(void**)self = null;
		void* handle = *(void**)h;
		*(void**)h = null;
		*(void**)self = handle;
		return self;
	}

	/// <summary>
	/// Overwrites the stored handle without closing the old one; the caller is responsible for any
	/// handle already held.
	/// </summary>
	public static void HandleAttach(ATL.CHandle* self, void* h)
	{
		*(void**)self = h;
	}

	public static void* HandleDetach(ATL.CHandle* self)
	{
		// After Detach this object no longer owns the handle, and the caller must close it.
		void* handle = *(void**)self;
		*(void**)self = null;
		return handle;
	}

	public static void WinModuleClearResourceArray(ATL._ATL_WIN_MODULE70* self)
	{
		// Three ints at byte 32 hold the resource array: the allocated pointer, then two counters.
		// All are reset so the array reads as empty afterwards.
		int* array = (int*)((byte*)self + 32);
		if (array[0] != 0)
		{
			free((void*)array[0]);
			array[0] = 0;
		}
		array[1] = 0;
		array[2] = 0;
	}

	public static int AtlModuleLock(ATL.CAtlModule* self)
	{
		// The module lock count at byte 8 is changed atomically, and the new count is returned;
		// for example, Lock from 0 returns 1.
		return InterlockedIncrement((int*)((byte*)self + 8));
	}

	public static int AtlModuleUnlock(ATL.CAtlModule* self)
	{
		return InterlockedDecrement((int*)((byte*)self + 8));
	}

	public static int AtlModuleGetLockCount(ATL.CAtlModule* self)
	{
		return *(int*)((byte*)self + 8);
	}

	public static ATL.CRegKey* RegKeyMoveCtor(ATL.CRegKey* self, ATL.CRegKey* key)
	{
		*(HKEY__**)self = null;
		// Same move pattern as HandleMoveCtor: the source key is nulled so it is not closed twice.
		HKEY__* hKey = *(HKEY__**)key;
		*(HKEY__**)key = null;
		*(HKEY__**)self = hKey;
		return self;
	}

	public static HKEY__* RegKeyDetach(ATL.CRegKey* self)
	{
		HKEY__* hKey = *(HKEY__**)self;
		*(HKEY__**)self = null;
		return hKey;
	}

	public static void RegKeyAttach(ATL.CRegKey* self, HKEY__* hKey)
	{
		*(HKEY__**)self = hKey;
	}

	public static int WinModuleInit(ATL._ATL_WIN_MODULE70* pWinModule)
	{
		// A null pointer or a cbSize other than AtlWinModuleSize gives E_INVALIDARG before any
		// field is touched.
		if (pWinModule == null || *(int*)pWinModule != AtlWinModuleSize)
		{
			return HResultInvalidArg;
		}
		*(int*)((byte*)pWinModule + 28) = 0;
		return CriticalSectionInit((ATL.CComCriticalSection*)((byte*)pWinModule + 4));
	}

	public static ATL.CComObjectRootBase* ComObjectRootBaseCtor(ATL.CComObjectRootBase* self)
	{
		*(int*)self = 0;
		return self;
	}

	public static int ComObjectRootBaseFinalConstruct(ATL.CComObjectRootBase* self)
	{
		return 0;
	}

	public static void ComObjectRootBaseSetVoid(ATL.CComObjectRootBase* self, void* pv)
	{
	}

	public static void ComObjectRootBaseFinalRelease(ATL.CComObjectRootBase* self)
	{
	}

	public static void ComObjectRootBaseInternalFinalConstructAddRef(ATL.CComObjectRootBase* self)
	{
	}

	public static void CriticalSectionOwnerDtor(ATL.bo* self)
	{
		// The critical section owned by this object starts 4 bytes in, not at offset 0.
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)self + 4));
	}

	public static void TypeInfoStringDispIdDtor(ATL.CComTypeInfoHolder.stringdispid* self)
	{
		SysFreeString(*(char**)self);
	}

	// Windowless text host

	public static bool TextHostIsTransparent(TeldaZo.TextServices.LQTextHostBase* self)
	{
		// Text host state lives at fixed offsets: the transparency flag at 44, the background
		// color at 48, the character format at 52, the paragraph format at 168, and the HiMetric
		// scale factors at 372.
		return *((byte*)self + 44) != 0;
	}

	public static void TextHostSetIsTransparent(TeldaZo.TextServices.LQTextHostBase* self, bool value)
	{
		*(bool*)((byte*)self + 44) = value;
	}

	public static uint TextHostBackColor(TeldaZo.TextServices.LQTextHostBase* self)
	{
		return *(uint*)((byte*)self + 48);
	}

	public static void TextHostSetBackColor(TeldaZo.TextServices.LQTextHostBase* self, uint value)
	{
		*(uint*)((byte*)self + 48) = value;
	}

	public static void TextHostSetHiMetricScaleFactors(TeldaZo.TextServices.LQTextHostBase* self, int scale_num_x, int scale_den_x, int scale_num_y, int scale_den_y)
	{
		// Stores two numerator/denominator pairs, x then y, which TextHostGetHiMetricScaleFactors
		// reads back in the same order.
		int* scale = (int*)((byte*)self + 372);
		scale[0] = scale_num_x;
		scale[1] = scale_den_x;
		scale[2] = scale_num_y;
		scale[3] = scale_den_y;
	}

	public static void TextHostGetHiMetricScaleFactors(TeldaZo.TextServices.LQTextHostBase* self, int* scale_num_x, int* scale_den_x, int* scale_num_y, int* scale_den_y)
	{
		int* scale = (int*)((byte*)self + 372);
		*scale_num_x = scale[0];
		*scale_den_x = scale[1];
		*scale_num_y = scale[2];
		*scale_den_y = scale[3];
	}

	public static int TextHostTxReleaseDC(TeldaZo.TextServices.LQTextHostBase* self, HDC__* hdc)
	{
		if (hdc != null)
		{
			// The DC is deleted rather than released, and 1 is returned whether or not a DC was
			// given.
			DeleteDC(hdc);
		}
		return 1;
	}

	public static int TextHostTxShowScrollBar(TeldaZo.TextServices.LQTextHostBase* self, int fnBar, int fShow)
	{
		// Scroll bar, caret and timer requests are accepted but do nothing; each returns 0.
		return 0;
	}

	public static int TextHostTxEnableScrollBar(TeldaZo.TextServices.LQTextHostBase* self, int fuSBFlags, int fuArrowflags)
	{
		return 0;
	}

	public static int TextHostTxSetScrollRange(TeldaZo.TextServices.LQTextHostBase* self, int fnBar, int nMinPos, int nMaxPos, int fRedraw)
	{
		return 0;
	}

	public static int TextHostTxSetScrollPos(TeldaZo.TextServices.LQTextHostBase* self, int fnBar, int nPos, int fRedraw)
	{
		return 0;
	}

	public static void TextHostTxInvalidateRect(TeldaZo.TextServices.LQTextHostBase* self, tagRECT* prc, int fMode)
	{
	}

	public static void TextHostTxViewChange(TeldaZo.TextServices.LQTextHostBase* self, int fUpdate)
	{
	}

	public static int TextHostTxCreateCaret(TeldaZo.TextServices.LQTextHostBase* self, HBITMAP__* hbmp, int xWidth, int yHeight)
	{
		return 0;
	}

	public static int TextHostTxShowCaret(TeldaZo.TextServices.LQTextHostBase* self, int fShow)
	{
		return 0;
	}

	public static int TextHostTxSetCaretPos(TeldaZo.TextServices.LQTextHostBase* self, int x, int y)
	{
		return 0;
	}

	public static int TextHostTxSetTimer(TeldaZo.TextServices.LQTextHostBase* self, uint idTimer, uint uTimeout)
	{
		return 0;
	}

	public static void TextHostTxKillTimer(TeldaZo.TextServices.LQTextHostBase* self, uint idTimer)
	{
	}

	public static void TextHostTxScrollWindowEx(TeldaZo.TextServices.LQTextHostBase* self, int dx, int dy, tagRECT* lprcScroll, tagRECT* lprcClip, HRGN__* hrgnUpdate, tagRECT* lprcUpdate, uint fuScroll)
	{
	}

	public static void TextHostTxSetCapture(TeldaZo.TextServices.LQTextHostBase* self, int fCapture)
	{
	}

	public static void TextHostTxSetFocus(TeldaZo.TextServices.LQTextHostBase* self)
	{
	}

	public static void TextHostTxSetCursor(TeldaZo.TextServices.LQTextHostBase* self, HICON__* hcur, int fText)
	{
	}

	public static int TextHostTxScreenToClient(TeldaZo.TextServices.LQTextHostBase* self, tagPOINT* lppt)
	{
		return 0;
	}

	public static int TextHostTxClientToScreen(TeldaZo.TextServices.LQTextHostBase* self, tagPOINT* lppt)
	{
		return 0;
	}

	public static int TextHostTxActivate(TeldaZo.TextServices.LQTextHostBase* self, int* plOldState)
	{
		// Activation and deactivation are refused with E_FAIL, and the old state is left
		// unwritten.
		return HResultFail;
	}

	public static int TextHostTxDeactivate(TeldaZo.TextServices.LQTextHostBase* self, int lNewState)
	{
		return HResultFail;
	}

	public static int TextHostTxGetClientRect(TeldaZo.TextServices.LQTextHostBase* self, tagRECT* prc)
	{
		// The host reports an empty client rectangle.
		SetRectEmpty(prc);
		return 0;
	}

	public static int TextHostTxGetCharFormat(TeldaZo.TextServices.LQTextHostBase* self, _charformatw** ppCF)
	{
		*ppCF = (_charformatw*)((byte*)self + 52);
		return 0;
	}

	public static int TextHostTxGetParaFormat(TeldaZo.TextServices.LQTextHostBase* self, _paraformat** ppPF)
	{
		*ppPF = (_paraformat*)((byte*)self + 168);
		return 0;
	}

	public static uint TextHostTxGetSysColor(TeldaZo.TextServices.LQTextHostBase* self, int nIndex)
	{
		// Only the window background color is overridden, using the stored value from
		// TextHostSetBackColor; every other index comes from GetSysColor.
		if (nIndex == ColorWindow)
		{
			return *(uint*)((byte*)self + 48);
		}
		return GetSysColor(nIndex);
	}
}
