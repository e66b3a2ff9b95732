using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing;

using dralaro;
using dralaro.COM;
using dralaro.Imaging;

internal unsafe partial class Module
{
	/// <summary>
	/// Stores the raw char pointer as the iterator's only state, so the iterator is just that
	/// address; InitConstIterator does the same for the const form, and UnwrapConstIterator reads
	/// the address back.
	/// </summary>
	[SpecialName]
	public static std.fa.iterator* InitIterator(std.fa.iterator* __ret, char* _Ptr)
	{
		*(char**)__ret = _Ptr;
		return __ret;
	}

	/// <summary>
	/// Moves the stored address by _Off chars by adding _Off * 2 bytes to it as a 32-bit int, e.g.
	/// _Off 3 adds 6 bytes and a negative _Off moves back; no bounds are checked.
	/// </summary>
	public static std.fa.iterator* AdvanceIterator(std.fa.iterator* iterator, int _Off)
	{
		*(int*)iterator += _Off << 1;
		return iterator;
	}

	public static char* UnwrapConstIterator(std.fa.const_iterator* iterator)
	{
		return *(char**)iterator;
	}

	/// <summary>
	/// A fixed upper bound on char counts; the allocator argument is not read.
	/// </summary>
	public static uint CharAllocatorMaxSize(std.w* allocator)
	{
		return 2147483647u;
	}

	public static uint RangeAllocatorMaxSize(std.ge* allocator)
	{
		// 357913941 equals 4294967295 / 12, the largest count of 12-byte ranges whose byte size
		// fits in 32 bits.
		return 357913941u;
	}

	/// <summary>
	/// Returns a pointer rather than the value, so callers can both read the color and change it in
	/// place.
	/// </summary>
	public static sbyte* NodeColor(std.go._Node* _Pnode)
	{
		// Byte 32 of a node holds its color; byte 33 marks the head node.
		return (sbyte*)_Pnode + 32;
	}

	/// <summary>
	/// A fixed limit, the same value NodeAllocatorMaxSize returns; the tree argument is not read.
	/// </summary>
	public static uint TreeMaxSize(std.dw* tree)
	{
		return 214748364u;
	}

	/// <summary>
	/// The tree keeps a pointer to its head node at offset 4; this returns the head's field at
	/// offset 0 as a node-pointer slot that callers can read or overwrite.
	/// </summary>
	public static std.go._Node** TreeLeftmostRef(std.dw* tree)
	{
		return (std.go._Node**)(*(byte**)((byte*)tree + 4));
	}

	/// <summary>
	/// Returns the head node's field at offset 4; TreeParentRef computes the identical address, so
	/// both name one slot.
	/// </summary>
	public static std.go._Node** TreeRootRef(std.dw* tree)
	{
		return (std.go._Node**)(*(byte**)((byte*)tree + 4) + 4);
	}

	public static std.go._Node** TreeParentRef(std.dw* tree)
	{
		return (std.go._Node**)(*(byte**)((byte*)tree + 4) + 4);
	}

	/// <summary>
	/// Writes nothing into __ret, and the comparator and allocator arguments are not read, so the
	/// object stays as the caller left it; ConstructNodeCompare, ConstructGuidLess and the two
	/// allocator constructors behave the same way.
	/// </summary>
	[SpecialName]
	public static std.gx* ConstructTreeCompare(std.gx* __ret, guid_less* _Parg, std.gf* _Al)
	{
		return __ret;
	}

	/// <summary>
	/// A zero pointer marks an iterator that is bound to no node.
	/// </summary>
	[SpecialName]
	public static std.dw.const_iterator* InitNullTreeIterator(std.dw.const_iterator* __ret)
	{
		*(nint*)__ret = 0;
		return __ret;
	}

	/// <summary>
	/// The iterator is filled in by cwo; TreeEnd does the same through cwn, and both return the
	/// pointer they were given so that calls can be chained.
	/// </summary>
	public static std.dw.const_iterator* TreeBegin(std.dw.const_iterator* __ret)
	{
		cwo(__ret);
		return __ret;
	}

	public static std.dw.const_iterator* TreeEnd(std.dw.const_iterator* __ret)
	{
		cwn(__ret);
		return __ret;
	}

	/// <summary>
	/// These four return pointers into one 16-byte block of four ints at byte offsets 0, 4, 8 and
	/// 12; FirstInt to FourthInt read the same slots by value.
	/// </summary>
	public static int* FirstIntRef(dralaro.gy* _Left)
	{
		return (int*)_Left;
	}

	public static int* SecondIntRef(dralaro.gy* _Right)
	{
		return (int*)((byte*)_Right + 4);
	}

	public static int* ThirdIntRef(dralaro.gy* _Right)
	{
		return (int*)((byte*)_Right + 8);
	}

	public static int* FourthIntRef(dralaro.gy* _Right)
	{
		return (int*)((byte*)_Right + 12);
	}

	public static uint CharVectorCapacity(std.fa* vector)
	{
		// The pointer field is read as a 32-bit int, so the byte gap below is plain integer
		// subtraction.
		uint first = (uint)(*(int*)((byte*)vector + 4));
		int capacity;
		if (first == 0u)
		{
			capacity = 0;
		}
		else
		{
			// Offsets 4 and 12 hold the first and end-of-storage pointers; the byte gap is halved
			// for 2-byte chars, e.g. a 20-byte gap gives 10. A null first pointer means no storage
			// and capacity 0.
			capacity = *(int*)((byte*)vector + 12) - (int)first >> 1;
		}
		return (uint)capacity;
	}

	/// <summary>
	/// The vector pointer itself is passed as the allocator argument, which FillCharsNTagged does
	/// not read.
	/// </summary>
	public static char* FillCharsAt(std.fa* vector, char* _Ptr, uint _Count, char* _Val)
	{
		FillCharsNTagged(_Ptr, _Count, _Val, (std.w*)vector, default(std._Scalar_ptr_iterator_tag));
		// The returned pointer is just past the filled run, e.g. _Count 5 gives _Ptr + 5.
		return _Ptr + _Count;
	}

	public static double* MatrixRef25(dralaro.geometry.color_transform* matrix)
	{
		// Index 25 lies past the 0 to 24 read by MatrixGet, so this matrix spans at least 26
		// doubles.
		return (double*)matrix + 25;
	}

	[SpecialName]
	public static std.fa.const_iterator* InitConstIterator(std.fa.const_iterator* __ret, char* _Ptr)
	{
		*(char**)__ret = _Ptr;
		return __ret;
	}

	/// <summary>
	/// Only the stored addresses are compared, so iterators into different buffers differ even when
	/// the chars they point at match; ConstIteratorsEqual returns the exact negation.
	/// </summary>
	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool ConstIteratorsDiffer(std.fa.const_iterator* iterator, std.fa.const_iterator* _Right)
	{
		bool differ;
		if (*(nint*)iterator == *(nint*)_Right)
		{
			differ = false;
		}
		else
		{
			differ = true;
		}
		return differ;
	}

	/// <summary>
	/// Frees the whole subtree rooted at _Rootnode, running DestroyNode and then delete on each
	/// node; the tree argument is only passed down the recursion.
	/// </summary>
	public static void EraseSubtree(std.dw* tree, std.go._Node* _Rootnode)
	{
		std.go._Node* node = _Rootnode;
		// Byte 33 of a node is nonzero only on the sentinel head node, so the walk stops at it and
		// an empty subtree frees nothing.
		if (*((byte*)_Rootnode + 33) == 0)
		{
			do
			{
				// Only the child at offset 8 is handled by recursion; the child at offset 0 is
				// walked by the loop, so stack depth grows with one direction of the tree only.
				EraseSubtree(tree, *(std.go._Node**)((byte*)node + 8));
				// The next node is read before the current one is freed, because its memory cannot
				// be touched afterwards.
				node = *(std.go._Node**)node;
				// DestroyNode tears down the node's contents before delete releases its memory; in
				// the reverse order the teardown would read freed memory.
				DestroyNode(_Rootnode);
				delete(_Rootnode);
				// _Rootnode now names the node saved above, so the next pass frees it; the loop
				// test on node stops at the head sentinel.
				_Rootnode = node;
			}
			while (*((byte*)node + 33) == 0);
		}
	}

	[SpecialName]
	public static std.go* ConstructNodeCompare(std.go* __ret, guid_less* _Parg, std.gf* _Al)
	{
		return __ret;
	}

	/// <summary>
	/// The same fixed bound as TreeMaxSize; the allocator is not read.
	/// </summary>
	public static uint NodeAllocatorMaxSize(std.gf* allocator)
	{
		return 214748364u;
	}

	public static std.go._Node* AllocateTreeNodes(std.gu* allocator, uint _Count)
	{
		// Each node takes 36 bytes; _Count * 36 is computed in 32 bits, so counts above the max
		// size wrap.
		return (std.go._Node*)@new(_Count * 36u);
	}

	/// <summary>
	/// Only DestroyNode is called; the allocator argument is not read.
	/// </summary>
	public static void DeallocateTreeNode(std.gu* allocator, std.go._Node* _Ptr)
	{
		DestroyNode(_Ptr);
	}

	/// <summary>
	/// Copies the node pointer held in *_Val into the slot at _Ptr; the allocator argument is not
	/// read.
	/// </summary>
	public static void ConstructNodePtr(std.gv* allocator, std.go._Node** _Ptr, std.go._Node** _Val)
	{
		// A null target is skipped, so nothing is written.
		if (_Ptr != null)
		{
			*(nint*)_Ptr = *(nint*)_Val;
		}
	}

	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool ConstIteratorsEqual(std.fa.const_iterator* iterator, std.fa.const_iterator* _Right)
	{
		return *(nint*)iterator == *(nint*)_Right;
	}

	[SpecialName]
	public static std.gz* ConstructGuidLess(std.gz* __ret, guid_less _Parg)
	{
		return __ret;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	public static uint PassThrough(uint arg)
	{
		return arg;
	}

	/// <summary>
	/// Returns one of the two pointers rather than a copy of the value, so the caller can write
	/// through the result.
	/// </summary>
	public static uint* MinPtr(uint* _Left, uint* _Right)
	{
		uint* smaller;
		// The compare is unsigned and ties return _Left.
		if ((uint)(*(int*)_Right) < (uint)(*(int*)_Left))
		{
			smaller = _Right;
		}
		else
		{
			smaller = _Left;
		}
		return smaller;
	}

	/// <summary>
	/// Forwards to UninitializedMoveDimInfos with a default nonscalar tag and returns its result
	/// unchanged.
	/// </summary>
	public static ortho_data_section_n_t.dim_info_t* MoveDimInfos(ortho_data_section_n_t.dim_info_t* _First, ortho_data_section_n_t.dim_info_t* _Last, ortho_data_section_n_t.dim_info_t* _Dest)
	{
		return UninitializedMoveDimInfos(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Raises the shared count through ref_count_add_ref, passing 0 as its second argument; a null
	/// pointer is ignored. Each call must be balanced by one ReleaseModuleInstance.
	/// </summary>
	public static void AddRefModuleInstance(dj* ptr)
	{
		if (ptr != null)
		{
			ref_count_add_ref((synchronized_ref_count*)ptr, 0);
		}
	}

	public static void ReleaseModuleInstance(dj* ptr)
	{
		// The object is destroyed only when the decrement returns zero, that is, on the last
		// release; a null pointer is ignored.
		if (ptr != null && ref_count_release((synchronized_ref_count*)ptr) == 0)
		{
			DestroyModuleInstance((TeldaZo.Multimedia.DirectShow.details.ModuleInstance*)ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// The same pattern for COM pointer objects; balance each call with one ReleaseComPtr.
	/// </summary>
	public static void AddRefComPtr(ds* ptr)
	{
		if (ptr != null)
		{
			ref_count_add_ref((synchronized_ref_count*)ptr, 0);
		}
	}

	public static void ReleaseComPtr(ds* ptr)
	{
		// Same last-release rule as the module instance: destruction runs only when the shared
		// count reaches zero.
		if (ptr != null && ref_count_release((synchronized_ref_count*)ptr) == 0)
		{
			DestroyBaseComPtrImp((TeldaZo.Multimedia.DirectShow.BaseComPtrImp*)ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// The wrapper's first 4 bytes are read as the interface pointer it holds.
	/// </summary>
	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool InterfaceEqualsComPtr(IUnknown* i, IUnknownPtr* p)
	{
		// Identical pointers count as equal without calling ComPtrCompare; otherwise ComPtrCompare
		// returning zero means equal.
		bool isEqual;
		if ((nint)(nuint)(*(int*)p) != (nint)i)
		{
			isEqual = (ComPtrCompare(p, i) == 0);
		}
		else
		{
			isEqual = true;
		}
		return isEqual;
	}

	/// <summary>
	/// The wrapper's pointer slot is zeroed before the query, so if the query writes nothing the
	/// wrapper holds null. Every Query method below follows this zero, query, check order with its
	/// own QueryInterface call.
	/// </summary>
	[SpecialName]
	public static IMediaSeekingPtr* QueryMediaSeeking(IMediaSeekingPtr* __ret, IGraphBuilder* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceMediaSeeking(__ret, p);
		// 0x80004002 (E_NOINTERFACE) is not raised, so an object lacking the interface leaves the
		// wrapper holding null; every other failing HRESULT goes to _com_issue_error, which
		// throws.
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	/// <summary>
	/// Same order on a graph builder; callers must test the result for null, because a missing
	/// interface does not throw.
	/// </summary>
	[SpecialName]
	public static IMediaControlPtr* QueryMediaControl(IMediaControlPtr* __ret, IGraphBuilder* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceMediaControl(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IMediaEventPtr* QueryMediaEvent(IMediaEventPtr* __ret, IGraphBuilder* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceMediaEvent(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	/// <summary>
	/// Same order on a base filter; only HRESULTs below zero other than E_NOINTERFACE throw, so
	/// success codes above zero pass through quietly.
	/// </summary>
	[SpecialName]
	public static IFileSourceFilterPtr* QueryFileSourceFilter(IFileSourceFilterPtr* __ret, IBaseFilter* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceFileSourceFilter(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IFileSinkFilter2Ptr* QueryFileSinkFilter2(IFileSinkFilter2Ptr* __ret, IBaseFilter* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceFileSinkFilter2(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IDVEncPtr* QueryDVEnc(IDVEncPtr* __ret, IBaseFilter* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceDVEnc(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	/// <summary>
	/// Same order on a stream config; the remaining Query methods differ only in the interface
	/// asked for and the source type.
	/// </summary>
	[SpecialName]
	public static IWMMediaPropsPtr* QueryMediaProps(IWMMediaPropsPtr* __ret, IWMStreamConfig* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceMediaProps(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	public static uint* MaxPtr(uint* _Left, uint* _Right)
	{
		uint* larger;
		// Unsigned compare; ties return _Left.
		if ((uint)(*(int*)_Left) < (uint)(*(int*)_Right))
		{
			larger = _Right;
		}
		else
		{
			larger = _Left;
		}
		return larger;
	}

	[SpecialName]
	public static IWMVideoMediaPropsPtr* QueryVideoMediaProps(IWMVideoMediaPropsPtr* __ret, IWMStreamConfig* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceVideoMediaProps(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IWMPropertyVaultPtr* QueryPropertyVault(IWMPropertyVaultPtr* __ret, IWMStreamConfig* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfacePropertyVault(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IWMCodecInfo2Ptr* QueryCodecInfo2(IWMCodecInfo2Ptr* __ret, IWMCodecInfo* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceCodecInfo2(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IWMCodecInfo3Ptr* QueryCodecInfo3(IWMCodecInfo3Ptr* __ret, IWMCodecInfo* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceCodecInfo3(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IWMProfileManager2Ptr* QueryProfileManager2(IWMProfileManager2Ptr* __ret, IWMProfileManager* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceProfileManager2(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IWMCodecInfoPtr* QueryCodecInfo(IWMCodecInfoPtr* __ret, IWMProfileManager* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceCodecInfo(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	[SpecialName]
	public static IConfigAsfWriterPtr* QueryConfigAsfWriter(IConfigAsfWriterPtr* __ret, IBaseFilter* p)
	{
		*(int*)__ret = 0;
		int hr = QueryInterfaceConfigAsfWriter(__ret, p);
		if (hr < 0 && hr != -2147467262)
		{
			_com_issue_error(hr);
		}
		return __ret;
	}

	public static int* MaxIntPtr(int* _Left, int* _Right)
	{
		int* larger;
		// Signed compare, unlike MaxPtr; ties return _Left.
		if (*_Left < *_Right)
		{
			larger = _Right;
		}
		else
		{
			larger = _Left;
		}
		return larger;
	}

	public static uint DivideUnsigned(uint v, uint d)
	{
		// A zero d throws DivideByZeroException.
		return v / d;
	}

	public static System.Drawing.PointF ToPointF(ag* src_point)
	{
		float y;
		System.Drawing.PointF point = default(System.Drawing.PointF);
		// Both doubles are narrowed to float, so precision beyond float is lost.
		y = (float)(*(double*)((byte*)src_point + 8));
		point.X = (float)(*(double*)src_point);
		point.Y = y;
		return point;
	}

	/// <summary>
	/// Reads double 0 of the affine block; together the AffineGet and AffineRef methods touch
	/// indices 0 to 5, so the block holds six doubles. Getters return copies, while AffineRef
	/// methods return writable slots.
	/// </summary>
	public static double AffineGet0(dralaro.geometry.affine_transform* matrix)
	{
		return *(double*)matrix;
	}

	public static double AffineGet3(dralaro.geometry.affine_transform* matrix)
	{
		return *((double*)matrix + 3);
	}

	public static double AffineGet1(dralaro.geometry.affine_transform* matrix)
	{
		return *((double*)matrix + 1);
	}

	public static double AffineGet4(dralaro.geometry.affine_transform* matrix)
	{
		return *((double*)matrix + 4);
	}

	public static double AffineGet2(dralaro.geometry.affine_transform* matrix)
	{
		return *((double*)matrix + 2);
	}

	public static double AffineGet5(dralaro.geometry.affine_transform* matrix)
	{
		return *((double*)matrix + 5);
	}

	/// <summary>
	/// Each MatrixGet method returns a copy of the double at its index, from 0 to 24; changes go
	/// through the matching MatrixRef.
	/// </summary>
	public static double MatrixGet0(dralaro.geometry.color_transform* matrix)
	{
		return *(double*)matrix;
	}

	public static double MatrixGet1(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 1);
	}

	public static double MatrixGet2(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 2);
	}

	public static double MatrixGet3(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 3);
	}

	public static double MatrixGet4(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 4);
	}

	public static double MatrixGet5(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 5);
	}

	public static double MatrixGet6(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 6);
	}

	public static double MatrixGet7(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 7);
	}

	public static double MatrixGet8(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 8);
	}

	public static double MatrixGet9(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 9);
	}

	public static double MatrixGet10(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 10);
	}

	public static double MatrixGet11(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 11);
	}

	public static double MatrixGet12(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 12);
	}

	public static double MatrixGet13(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 13);
	}

	public static double MatrixGet14(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 14);
	}

	public static double MatrixGet15(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 15);
	}

	public static double MatrixGet16(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 16);
	}

	public static double MatrixGet17(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 17);
	}

	public static double MatrixGet18(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 18);
	}

	public static double MatrixGet19(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 19);
	}

	public static double MatrixGet20(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 20);
	}

	public static double MatrixGet21(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 21);
	}

	public static double MatrixGet22(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 22);
	}

	public static double MatrixGet23(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 23);
	}

	public static double MatrixGet24(dralaro.geometry.color_transform* matrix)
	{
		return *((double*)matrix + 24);
	}

	/// <summary>
	/// The MatrixRef methods step through indices in 5s (0, 5, 10, 15, 20, then 1, 6 and so on),
	/// and each returns a pointer so the value can be changed in place.
	/// </summary>
	public static double* MatrixRef0(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix;
	}

	public static double* MatrixRef5(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 5;
	}

	public static double* MatrixRef10(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 10;
	}

	public static double* MatrixRef15(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 15;
	}

	public static double* MatrixRef20(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 20;
	}

	public static double* MatrixRef1(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 1;
	}

	public static double* MatrixRef6(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 6;
	}

	public static double* MatrixRef11(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 11;
	}

	public static double* MatrixRef16(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 16;
	}

	public static double* MatrixRef21(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 21;
	}

	public static double* MatrixRef2(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 2;
	}

	public static double* MatrixRef7(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 7;
	}

	public static double* MatrixRef12(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 12;
	}

	public static double* MatrixRef17(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 17;
	}

	public static double* MatrixRef22(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 22;
	}

	public static double* MatrixRef3(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 3;
	}

	public static double* MatrixRef8(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 8;
	}

	public static double* MatrixRef13(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 13;
	}

	public static double* MatrixRef18(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 18;
	}

	public static double* MatrixRef23(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 23;
	}

	public static double* MatrixRef4(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 4;
	}

	public static double* MatrixRef9(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 9;
	}

	public static double* MatrixRef14(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 14;
	}

	public static double* MatrixRef19(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 19;
	}

	public static double* MatrixRef24(dralaro.geometry.color_transform* matrix)
	{
		return (double*)matrix + 24;
	}

	/// <summary>
	/// The same last-release pairing as the module instance, for imaging manager objects.
	/// </summary>
	public static void AddRefImagingManager(ha* ptr)
	{
		if (ptr != null)
		{
			ref_count_add_ref((synchronized_ref_count*)ptr, 0);
		}
	}

	public static void ReleaseImagingManager(ha* ptr)
	{
		// Same last-release rule; the ImagingManager destructor runs before its memory is freed.
		if (ptr != null && ref_count_release((synchronized_ref_count*)ptr) == 0)
		{
			ImagingManager_dtor((ImagingManager*)ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// Both string forms are released through delete_array.
	/// </summary>
	public static void FreeByteString(byte* x)
	{
		delete_array(x);
	}

	public static void FreeCharString(char* x)
	{
		delete_array(x);
	}

	/// <summary>
	/// The second argument is not read.
	/// </summary>
	public static char* AllocateChars(uint _Count, char* __unnamed001)
	{
		// Size is _Count * 2 bytes for 2-byte chars, computed in 32 bits.
		return (char*)@new(_Count << 1);
	}

	public static double* AffineRef0(dralaro.geometry.affine_transform* matrix)
	{
		return (double*)matrix;
	}

	public static double* AffineRef1(dralaro.geometry.affine_transform* matrix)
	{
		return (double*)matrix + 1;
	}

	public static double* AffineRef2(dralaro.geometry.affine_transform* matrix)
	{
		return (double*)matrix + 2;
	}

	public static double* AffineRef3(dralaro.geometry.affine_transform* matrix)
	{
		return (double*)matrix + 3;
	}

	public static double* AffineRef4(dralaro.geometry.affine_transform* matrix)
	{
		return (double*)matrix + 4;
	}

	public static double* AffineRef5(dralaro.geometry.affine_transform* matrix)
	{
		return (double*)matrix + 5;
	}

	/// <summary>
	/// Forwards with a scalar tag to MoveDoublesTagged, which copies with memmove.
	/// </summary>
	public static double* MoveDoubles(double* _First, double* _Last, double* _Dest)
	{
		return MoveDoublesTagged(_First, _Last, _Dest, default(std._Scalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Forwards to the tagged overload, which runs managed_data_range_dtor on each 12-byte element;
	/// the allocator is not read.
	/// </summary>
	public static void DestroyRanges(managed_data_range* _First, managed_data_range* _Last, std.ge* _Al)
	{
		DestroyRanges(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	public static managed_data_range* AllocateRanges(uint _Count, managed_data_range* __unnamed001)
	{
		// Each range takes 12 bytes, matching the 12-byte step in DestroyRanges.
		return (managed_data_range*)@new(_Count * 12u);
	}

	/// <summary>
	/// Empty: a node pointer needs no teardown.
	/// </summary>
	public static void DestroyNodePtr(std.go._Node** _Ptr)
	{
	}

	public static char* MoveChars(char* _First, char* _Last, char* _Dest)
	{
		return MoveCharsTagged(_First, _Last, _Dest, default(std._Scalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Empty: chars need no teardown, so the range is not walked.
	/// </summary>
	public static void DestroyChars(char* _First, char* _Last, std.w* _Al)
	{
	}

	/// <summary>
	/// Forwards to UninitializedMoveChars, passing the vector as the allocator.
	/// </summary>
	public static char* MoveCharsBackwardInVector(std.fa* vector, char* _First, char* _Last, char* _Ptr)
	{
		return UninitializedMoveChars(_First, _Last, _Ptr, (std.w*)vector, default(std._Scalar_ptr_iterator_tag));
	}

	public static void FillChars(char* _First, char* _Last, char* _Val)
	{
		// An empty range writes nothing; _Last is never written.
		if (_First != _Last)
		{
			do
			{
				*(ushort*)_First = *(ushort*)_Val;
				_First++;
			}
			while (_First != _Last);
		}
	}

	public static char* MoveCharsBackward(char* _First, char* _Last, char* _Dest)
	{
		return MoveCharsBackwardTagged(_First, _Last, _Dest, default(std._Scalar_ptr_iterator_tag));
	}

	/// <summary>
	/// The same loop as FillChars, applied to doubles; an empty range writes nothing and _Last is
	/// never written.
	/// </summary>
	public static void FillDoubles(double* _First, double* _Last, double* _Val)
	{
		if (_First != _Last)
		{
			do
			{
				*_First = *_Val;
				_First++;
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Exchanges the two bytes through a saved copy; when both pointers are equal the byte is left
	/// as it was.
	/// </summary>
	public static void SwapBytes(sbyte* _Left, sbyte* _Right)
	{
		sbyte saved = *_Left;
		*_Left = *_Right;
		*_Right = saved;
	}

	[SpecialName]
	public static std.gv* ConstructNodePtrAllocator(std.gv* __ret, std.gf* __unnamed000)
	{
		return __ret;
	}

	/// <summary>
	/// Forwards with a scalar tag to FillCharsNTagged.
	/// </summary>
	public static void FillCharsN(char* _First, uint _Count, char* _Val, std.w* _Al)
	{
		FillCharsNTagged(_First, _Count, _Val, _Al, default(std._Scalar_ptr_iterator_tag));
	}

	[SpecialName]
	public static std.gu* ConstructNodeAllocator(std.gu* __ret, std.gf* __unnamed000)
	{
		return __ret;
	}

	/// <summary>
	/// Uses the same 36-byte node size and 32-bit multiply as AllocateTreeNodes; the second
	/// argument is not read.
	/// </summary>
	public static std.go._Node* AllocateNodes(uint _Count, std.go._Node* __unnamed001)
	{
		return (std.go._Node*)@new(_Count * 36u);
	}

	/// <summary>
	/// Only DestroyNode is called, as in DeallocateTreeNode.
	/// </summary>
	public static void FreeNode(std.go._Node* _Ptr)
	{
		DestroyNode(_Ptr);
	}

	/// <summary>
	/// The same null-skipping copy as ConstructNodePtr, without the allocator argument.
	/// </summary>
	public static void ConstructNodePtrAt(std.go._Node** _Ptr, std.go._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(nint*)_Ptr = *(nint*)_Val;
		}
	}

	public static void* DeleteModuleInstance(TeldaZo.Multimedia.DirectShow.details.ModuleInstance* instance, uint flags)
	{
		DestroyModuleInstance(instance);
		// Bit 0 of flags decides whether memory is freed as well; with it clear only the
		// destructor runs, leaving the storage to its owner.
		if ((flags & 1) != 0)
		{
			delete(instance);
		}
		return instance;
	}

	/// <summary>
	/// The same flags rule as DeleteModuleInstance, for a COM pointer object; the argument is
	/// returned, so after a delete the result must not be dereferenced.
	/// </summary>
	public static void* DeleteComPtr(TeldaZo.Multimedia.DirectShow.BaseComPtrImp* instance, uint flags)
	{
		DestroyBaseComPtrImp(instance);
		if ((flags & 1) != 0)
		{
			delete(instance);
		}
		return instance;
	}

	/// <summary>
	/// The same flags rule, with ImagingManager_dtor as the destructor.
	/// </summary>
	public static void* DeleteImagingManager(ImagingManager* instance, uint flags)
	{
		ImagingManager_dtor(instance);
		if ((flags & 1) != 0)
		{
			delete(instance);
		}
		return instance;
	}

	/// <summary>
	/// The same flags rule for a tree node, with DestroyNode as the destructor.
	/// </summary>
	public static void* DeleteNode(std.go._Node* instance, uint flags)
	{
		DestroyNode(instance);
		if ((flags & 1) != 0)
		{
			delete(instance);
		}
		return instance;
	}

	public static void DestroyModuleInstance(TeldaZo.Multimedia.DirectShow.details.ModuleInstance* instance)
	{
		// The destructor works on the part 4 bytes into the object, not on its start.
		TeldaZo.Multimedia.DirectShow.details.ModuleInstance* inner = (TeldaZo.Multimedia.DirectShow.details.ModuleInstance*)((byte*)instance + 4);
		AtlModuleDestruct((ATL.dk*)inner);
	}

	/// <summary>
	/// Returns whatever ref_count_add_ref returns; the Release methods test the matching
	/// ref_count_release result for zero directly rather than calling these.
	/// </summary>
	public static int IncrementImagingManagerRef(ha* manager)
	{
		return ref_count_add_ref((synchronized_ref_count*)manager, 0);
	}

	public static int DecrementImagingManagerRef(ha* manager)
	{
		return ref_count_release((synchronized_ref_count*)manager);
	}

	public static int IncrementModuleInstanceRef(dj* instance)
	{
		return ref_count_add_ref((synchronized_ref_count*)instance, 0);
	}

	public static int DecrementModuleInstanceRef(dj* instance)
	{
		return ref_count_release((synchronized_ref_count*)instance);
	}

	public static int IncrementComPtrRef(ds* instance)
	{
		return ref_count_add_ref((synchronized_ref_count*)instance, 0);
	}

	public static int DecrementComPtrRef(ds* instance)
	{
		return ref_count_release((synchronized_ref_count*)instance);
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	public static uint* BitmapInfoSource(uint* s)
	{
		return s;
	}

	/// <summary>
	/// Copies the four ints at offsets 0, 4, 8 and 12 into the out pointers; RectX1 to RectY2 read
	/// the same slots one at a time.
	/// </summary>
	public static void GetRect(dralaro.geometry.eq* v, int* x1, int* y1, int* x2, int* y2)
	{
		*x1 = *(int*)v;
		*y1 = *((int*)v + 1);
		*x2 = *((int*)v + 2);
		*y2 = *((int*)v + 3);
	}

	public static uint DivideUnsignedValue(uint v, uint d)
	{
		return v / d;
	}

	/// <summary>
	/// The point is two doubles, x at offset 0 and y at offset 8; SetXY writes the same slots and
	/// ToPointF reads them.
	/// </summary>
	public static void GetXY(ag* v, double* x, double* y)
	{
		*x = *(double*)v;
		*y = *((double*)v + 1);
	}

	public static void SetXY(ag* v, double x, double y)
	{
		*(double*)v = x;
		*((double*)v + 1) = y;
	}

	public static int RectX1(dralaro.geometry.eq* rect)
	{
		return *(int*)rect;
	}

	public static int RectY1(dralaro.geometry.eq* rect)
	{
		return *(int*)((byte*)rect + 4);
	}

	public static int RectX2(dralaro.geometry.eq* rect)
	{
		return *(int*)((byte*)rect + 8);
	}

	public static int RectY2(dralaro.geometry.eq* rect)
	{
		return *(int*)((byte*)rect + 12);
	}

	public static int ToInt32(ulong s)
	{
		// Keeps only the low 32 bits, so values above int.MaxValue come back changed; check
		// Int32OutOfRange first.
		return (int)s;
	}

	/// <summary>
	/// Copies one int of a 16-byte block into *c: offset 0 here, and 4, 8 and 12 in QuadValue1 to
	/// QuadValue3.
	/// </summary>
	public static void QuadValue0(gq* v, int* c)
	{
		*c = *(int*)v;
	}

	public static void QuadValue1(gq* v, int* c)
	{
		*c = *(int*)((byte*)v + 4);
	}

	public static void QuadValue2(gq* v, int* c)
	{
		*c = *(int*)((byte*)v + 8);
	}

	public static void QuadValue3(gq* v, int* c)
	{
		*c = *(int*)((byte*)v + 12);
	}

	public static int Int32OutOfRange(ulong s)
	{
		int status;
		// Returns 2 when the value exceeds int.MaxValue, else 0, e.g. 2147483648 gives 2 and
		// 2147483647 gives 0.
		if (s > 2147483647uL)
		{
			status = 2;
		}
		else
		{
			status = 0;
		}
		return status;
	}

	public static int FirstInt(gy* quad)
	{
		return *(int*)quad;
	}

	public static int SecondInt(gy* quad)
	{
		return *(int*)((byte*)quad + 4);
	}

	public static int ThirdInt(gy* quad)
	{
		return *(int*)((byte*)quad + 8);
	}

	public static int FourthInt(gy* quad)
	{
		return *(int*)((byte*)quad + 12);
	}

	public static int UInt64OutOfInt32Range(ulong s)
	{
		int status;
		// Same rule as Int32OutOfRange: 2 above 2147483647, 0 otherwise.
		if (s > 2147483647uL)
		{
			status = 2;
		}
		else
		{
			status = 0;
		}
		return status;
	}

	/// <summary>
	/// Returns 2147483647, the bound that both range checks compare against.
	/// </summary>
	public static int Int32MaxValue()
	{
		return int.MaxValue;
	}

	/// <summary>
	/// Returns an empty tag value; both arguments are ignored.
	/// </summary>
	public static std._Nonscalar_ptr_iterator_tag DimInfoIteratorCategory(ortho_data_section_n_t.dim_info_t** __unnamed000, ortho_data_section_n_t.dim_info_t** __unnamed001)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return tag;
	}

	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool ComPtrEqualsInterface(IUnknownPtr* comPtr, IUnknown* p)
	{
		bool isEqual;
		// Same rule as InterfaceEqualsComPtr with the operands swapped, so both orders give the
		// same answer.
		if ((nint)(nuint)(*(int*)comPtr) != (nint)p)
		{
			isEqual = (ComPtrCompare(comPtr, p) == 0);
		}
		else
		{
			isEqual = true;
		}
		return isEqual;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	public static int ConvertInt(int src)
	{
		return src;
	}

	/// <summary>
	/// Every int fits exactly in a double, so this widening loses nothing.
	/// </summary>
	public static double ConvertIntToDouble(int src)
	{
		return src;
	}

	/// <summary>
	/// Narrowing rounds away precision beyond float, and magnitudes beyond the float range become
	/// infinity.
	/// </summary>
	public static float ConvertDoubleToFloat(double src)
	{
		return (float)src;
	}

	/// <summary>
	/// The byte count comes from subtracting the pointers as 32-bit ints, e.g. _First at 0x1000 and
	/// _Last at 0x1010 give 16 bytes; the tag is not read.
	/// </summary>
	public static byte* MoveBytes(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
	{
		int byteCount = (int)_Last - (int)_First;
		// memmove is used so source and destination may overlap; the result points just past the
		// copied bytes.
		return (byte*)memmove(_Dest, _First, (uint)byteCount) + byteCount;
	}

	/// <summary>
	/// The same computation as MoveBytes: memmove of the byte gap, returning the end of the copied
	/// bytes.
	/// </summary>
	public static byte* MoveBytesUnchecked(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
	{
		int byteCount = (int)_Last - (int)_First;
		return (byte*)memmove(_Dest, _First, (uint)byteCount) + byteCount;
	}

	/// <summary>
	/// Returns an empty nonscalar tag; both arguments are ignored.
	/// </summary>
	public static std._Nonscalar_ptr_iterator_tag RangeIteratorCategory(managed_data_range** __unnamed000, managed_data_range** __unnamed001)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return tag;
	}

	/// <summary>
	/// The shift drops a trailing partial double, e.g. a 20-byte gap gives 2 doubles and so 16
	/// bytes copied.
	/// </summary>
	public static double* MoveDoublesTagged(double* _First, double* _Last, double* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
	{
		// The byte gap is cut to whole doubles and scaled back, e.g. 3 doubles give 24 bytes; the
		// return points just past the last one written at the destination.
		uint byteCount = (uint)(((int)_Last - (int)_First >> 3) * 8);
		return (double*)((byte*)memmove(_Dest, _First, byteCount) + byteCount);
	}

	/// <summary>
	/// The allocator and tag are not read; an empty range runs no destructor.
	/// </summary>
	public static void DestroyRanges(managed_data_range* _First, managed_data_range* _Last, std.ge* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				managed_data_range_dtor(_First);
				// Steps by the 12-byte element size; _Last must be reached exactly, or the loop
				// runs past it.
				_First = (managed_data_range*)((byte*)_First + 12);
			}
			while (_First != _Last);
		}
	}

	public static char* MoveCharsTagged(char* _First, char* _Last, char* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
	{
		// Byte count is whole chars times 2; overlapping ranges are allowed because memmove is
		// used.
		uint byteCount = (uint)(((int)_Last - (int)_First >> 1) * 2);
		return (char*)((byte*)memmove(_Dest, _First, byteCount) + byteCount);
	}

	public static void DestroyChars(char* _First, char* _Last, std.w* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	/// <summary>
	/// Forwards with a scalar tag to UninitializedMoveChars and returns its result.
	/// </summary>
	public static char* UncheckedMoveChars(char* _First, char* _Last, char* _Dest, std.w* _Al)
	{
		return UninitializedMoveChars(_First, _Last, _Dest, _Al, default(std._Scalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Here _Dest marks the end of the target area, not its start.
	/// </summary>
	public static char* MoveCharsBackwardTagged(char* _First, char* _Last, char* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
	{
		uint byteCount = (uint)(((int)_Last - (int)_First >> 1) * 2);
		// The copy ends at _Dest rather than starting there, e.g. 4 chars (8 bytes) land in
		// _Dest-4 to _Dest, and that start is returned.
		return (char*)memmove((byte*)_Dest - byteCount, _First, byteCount);
	}

	public static void FillCharsNTagged(char* _First, uint _Count, char* _Val, std.w* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
	{
		uint remaining;
		// The loop advances this local copy, so the caller's _First is unchanged; FillCharsAt
		// computes the end as _Ptr + _Count itself.
		char* target = _First;
		// A zero count writes nothing and leaves _First untouched.
		if (0u < _Count)
		{
			remaining = _Count;
			// The count drops after each write, so exactly _Count chars are written, e.g. a count
			// of 3 gives three writes.
			do
			{
				*(ushort*)target = *(ushort*)_Val;
				target++;
				remaining--;
			}
			while (remaining > 0);
		}
	}
}
