using dralaro.NET.System;
using dralaro.NET.System.Drawing;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using dralaro.geometry;
using dralaro.Imaging;

#pragma warning disable 169, 649, 626, 1591, 765
#region _bstr_t function stubs
internal partial class Module{
	/// Return Type: _bstr_t*
	///a: _bstr_t*
	///s: wchar_t*
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe _bstr_t* BstrAssignWide(_bstr_t* a, char* s) {
		// Data_t is a 12-byte block: int 0 is the BSTR, int 1 a narrow string pointer, and int 2
		// the reference count.
		_bstr_t.Data_t* data;
		_bstr_t.Data_t* result;
		data = (_bstr_t.Data_t*)@new(12u);
		bool constructed = false;
		try {
			if (data != null) {
				*((int*)data + 1) = 0;
				*((int*)data + 2) = 1;
				// The reference count starts at 1, set just above. A null s gives a null BSTR and
				// is accepted; only a failed copy of a non-null string raises.
				int wide = (int)SysAllocString(s);
				*(int*)data = wide;
				if (wide == 0 && s != null) {
					_com_issue_error(HResultOutOfMemory);
				}
				result = data;
			}
			else {
				result = null;
			}
			constructed = true;
		} finally {
			// If _com_issue_error propagates out of the try, the block is freed here so it does
			// not leak.
			if (!constructed) {
				delete((void*)data);
			}
		}
		// The old data is released only after s is copied, since s may be the very BSTR it holds.
		// If allocation or SysAllocString raises, the _bstr_t keeps its old string.
		uint oldData = (uint)(*(int*)a);
		if (oldData != 0u) {
			BstrDataRelease((_bstr_t.Data_t*)oldData);
		}
		*(int*)a = (int)result;
		// The null result is stored before raising, so the _bstr_t is empty when the error
		// escapes.
		if (result == null) {
			_com_issue_error(HResultOutOfMemory);
		}
		return a;
	}


	/// Return Type: bool
	///a: _bstr_t*
	///str: _bstr_t*
	[System.Runtime.CompilerServices.SpecialName]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
	public static unsafe bool BstrEquals(_bstr_t* a, _bstr_t* str) {
		int comparison;
		uint left = (uint)(*(int*)a);
		uint right = (uint)(*(int*)str);
		// Identical Data_t pointers, including two nulls, are equal without looking at the text. A
		// null pointer sorts first.
		if (left == right) {
			comparison = 0;
		}
		else if (left == 0u) {
			comparison = -1;
		}
		else if (right == 0u) {
			comparison = 1;
		}
		else {
			comparison = BstrDataCompare((_bstr_t.Data_t*)left, (_bstr_t.Data_t*)right);
		}
		return comparison == 0;
	}


	/// Return Type: void
	///a: _bstr_t*
	///s: wchar_t*
	public static unsafe void BstrAttach(_bstr_t* a, char* s) {
		_bstr_t.Data_t* data;
		_bstr_t.Data_t* result;
		uint oldData = (uint)(*(int*)a);
		if (oldData != 0u) {
			BstrDataRelease((_bstr_t.Data_t*)oldData);
			*(int*)a = 0;
		}
		// Unlike BstrAssignWide, s is adopted without copying. The block frees it with
		// SysFreeString on its last release, so s must be a BSTR that the caller hands over.
		data = (_bstr_t.Data_t*)@new(12u);
		bool constructed = false;
		try {
			if (data != null) {
				*((int*)data + 1) = 0;
				*((int*)data + 2) = 1;
				*(int*)data = (int)s;
				result = data;
			}
			else {
				result = null;
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete((void*)data);
			}
		}
		*(int*)a = (int)result;
		if (result == null) {
			_com_issue_error(HResultOutOfMemory);
		}
	}


	/// Return Type: void
	///a: _bstr_t*
	public static unsafe void BstrFree(_bstr_t* a) {
		// The slot is zeroed after release, so a second call does nothing.
		uint data = (uint)(*(int*)a);
		if (data != 0u) {
			BstrDataRelease((_bstr_t.Data_t*)data);
			*(int*)a = 0;
		}
	}


	/// Return Type: int
	///a: _bstr_t*
	///str: _bstr_t*
	public static unsafe int BstrCompare(_bstr_t* a, _bstr_t* str) {
		uint left = (uint)(*(int*)a);
		uint right = (uint)(*(int*)str);
		if (left == right) {
			return 0;
		}
		if (left == 0u) {
			return -1;
		}
		if (right == 0u) {
			return 1;
		}
		return BstrDataCompare((_bstr_t.Data_t*)left, (_bstr_t.Data_t*)right);
	}


	/// Return Type: _bstr_t::Data_t*
	///a: Data_t*
	///s: wchar_t*
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe _bstr_t.Data_t* BstrDataConstruct(_bstr_t.Data_t* a, char* s) {
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 1;
		int wide = (int)SysAllocString(s);
		*(int*)a = wide;
		if (wide == 0 && s != null) {
			_com_issue_error(HResultOutOfMemory);
		}
		return a;
	}


	/// Return Type: _bstr_t::Data_t*
	///a: Data_t*
	///bstr: wchar_t*
	///fCopy: bool
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe _bstr_t.Data_t* BstrDataConstruct(_bstr_t.Data_t* a, char* bstr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fCopy) {
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 1;
		// With fCopy, the string is duplicated by byte length, which keeps embedded nulls and odd
		// byte counts. Otherwise bstr is adopted as is, and this block frees it later.
		if (fCopy && bstr != null) {
			int copy = (int)SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
			*(int*)a = copy;
			if (copy == 0) {
				_com_issue_error(HResultOutOfMemory);
			}
		}
		else {
			*(int*)a = (int)bstr;
		}
		return a;
	}


	/// Return Type: unsigned int
	///a: Data_t*
	public static unsafe uint BstrDataRelease(_bstr_t.Data_t* a) {
		int* refCount = (int*)a + 2;
		// The last release frees the BSTR, the narrow string and the block itself, then returns 0.
		// Any other release returns the remaining count.
		if (InterlockedDecrement(refCount) == 0) {
			if (a != null) {
				uint wide = (uint)(*(int*)a);
				if (wide != 0u) {
					SysFreeString((char*)wide);
				}
				uint narrow = (uint)(*((int*)a + 1));
				if (narrow != 0u) {
					delete_array((void*)narrow);
				}
				delete((void*)a);
			}
			return 0u;
		}
		return (uint)(*refCount);
	}


	/// Return Type: void*
	///a: Data_t*
	///b: unsigned int
	public static unsafe void* BstrDataDeletingDestruct(_bstr_t.Data_t* a, uint b) {
		uint wide = (uint)(*(int*)a);
		if (wide != 0u) {
			SysFreeString((char*)wide);
		}
		uint narrow = (uint)(*((int*)a + 1));
		if (narrow != 0u) {
			delete_array((void*)narrow);
		}
		// Bit 0 of b decides whether the block itself is freed. The contents are freed either way.
		if ((b & 1u) != 0u) {
			delete((void*)a);
		}
		return (void*)a;
	}


	/// Return Type: wchar_t**
	///a: Data_t*
	public static unsafe char** BstrDataGetWideAddress(_bstr_t.Data_t* a) {
		// The BSTR is the first field, so the block address is also the address of the BSTR
		// pointer.
		return (char**)a;
	}


	/// Return Type: unsigned int
	///a: Data_t*
	public static unsafe uint BstrDataLength(_bstr_t.Data_t* a) {
		uint wide = (uint)(*(int*)a);
		uint length;
		if (wide != 0u) {
			length = SysStringLen((char*)wide);
		}
		else {
			length = 0u;
		}
		return length;
	}


	/// Return Type: int
	///a: Data_t*
	///str: Data_t*
	public static unsafe int BstrDataCompare(_bstr_t.Data_t* a, _bstr_t.Data_t* str) {
		// Two null BSTRs compare equal, because ~(-1) is 0. A null BSTR sorts before any non-null
		// one, even an empty string.
		uint left = (uint)(*(int*)a);
		if (left == 0u) {
			int result = -1;
			if (*(int*)str == 0) {
				result = ~result;
			}
			return result;
		}
		if (*(int*)str == 0) {
			return 1;
		}
		// Lengths come from SysStringLen, so embedded null characters take part in the comparison.
		uint leftLength = SysStringLen((char*)left);
		uint rightLength = SysStringLen((char*)(*(int*)str));
		uint count = leftLength;
		if (leftLength > rightLength) {
			count = rightLength;
		}
		ushort* leftChar = (ushort*)(*(int*)a);
		ushort* rightChar = (ushort*)(*(int*)str);
		// Comparison is ordinal, by UTF-16 code unit, over the shorter length. The first
		// difference is returned as is: 'a' (97) against 'c' (99) gives -2. If every unit matches,
		// the shorter string sorts first.
		while (count > 0u) {
			count = count - 1u;
			ushort leftValue = *leftChar;
			ushort rightValue = *rightChar;
			leftChar++;
			rightChar++;
			if (leftValue != rightValue) {
				return leftValue - rightValue;
			}
		}
		if (leftLength < rightLength) {
			return -1;
		}
		return (leftLength != rightLength) ? 1 : 0;
	}


	/// Return Type: void*
	///sz: unsigned int
	public static unsafe void* BstrDataAllocate(uint sz) {
		return @new(sz);
	}


	/// Return Type: void
	///a: Data_t*
	public static unsafe void BstrDataDestruct(_bstr_t.Data_t* a) {
		uint wide = (uint)(*(int*)a);
		if (wide != 0u) {
			SysFreeString((char*)wide);
		}
		uint narrow = (uint)(*((int*)a + 1));
		if (narrow != 0u) {
			delete_array((void*)narrow);
		}
	}


	/// Return Type: void
	///a: Data_t*
	public static unsafe void BstrDataFree(_bstr_t.Data_t* a) {
		uint wide = (uint)(*(int*)a);
		if (wide != 0u) {
			SysFreeString((char*)wide);
		}
		uint narrow = (uint)(*((int*)a + 1));
		if (narrow != 0u) {
			delete_array((void*)narrow);
		}
	}

}
#endregion

#region _variant_t function stubs
internal partial class Module{
	/// Return Type: _variant_t*
	///a: _variant_t*
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe _variant_t* VariantConstruct(_variant_t* a) {
		VariantInit((tagVARIANT*)a);
		return a;
	}


	/// Return Type: void
	///a: _variant_t*
	///vartype: VARTYPE->unsigned short
	///pSrc: _variant_t*
	public static unsafe void VariantChangeTypeChecked(_variant_t* a, ushort vartype, _variant_t* pSrc) {
		if (pSrc == null) {
			pSrc = a;
		}
		// A null pSrc means convert in place. The call is skipped when converting in place to the
		// type already held; the first ushort holds the variant type.
		if (a != pSrc || vartype != *(ushort*)a) {
			int hr = VariantChangeType((tagVARIANT*)a, (tagVARIANT*)pSrc, 0, vartype);
			if (hr < 0) {
				_com_issue_error(hr);
			}
		}
	}


	/// Return Type: void
	///a: _variant_t*
	public static unsafe void VariantClearChecked(_variant_t* a) {
		int hr = VariantClear((tagVARIANT*)a);
		if (hr < 0) {
			_com_issue_error(hr);
		}
	}
}
#endregion

#region ortho_data_size_n_t function stubs
internal partial class Module{
	/// Return Type: void
	///a: ortho_data_size_n_t*
	///num_dim: unsigned int
	public static unsafe void SizeSetNumDim(dralaro.Imaging.ortho_data_size_n_t* a, uint num_dim) {
		*((int*)a + 0) = (int)num_dim;
	}


	/// Return Type: void
	///a: ortho_data_size_n_t*
	///i_dim: unsigned int
	///size: unsigned int
	public static unsafe void SizeSetDim(dralaro.Imaging.ortho_data_size_n_t* a, uint i_dim, uint size) {
		((int*)a + 1)[i_dim] = (int)size;
	}

}
#endregion

#region ortho_data_layout_n_t function stubs
internal partial class Module{
	/// Return Type: ortho_data_layout_n_t*
	///a: ortho_data_layout_n_t*
	///num_dim: unsigned int
	///offset: int
	///elem_size: unsigned int
	public static unsafe dralaro.Imaging.ortho_data_layout_n_t* LayoutConstruct(dralaro.Imaging.ortho_data_layout_n_t* a, uint num_dim, int offset, uint elem_size) {
		*((int*)a + 0) = (int)num_dim;
		*((int*)a + 1) = offset;
		*((int*)a + 2) = (int)elem_size;
		// Only the three header ints are written. Dimension pairs keep whatever they held until
		// they are set.
		return a;
	}


	/// Return Type: ortho_data_layout_n_t*
	///a: ortho_data_layout_n_t*
	///num_dim: unsigned int
	///offset: int
	///elem_size: unsigned int
	///l_0: unsigned int
	///s_0: int
	public static unsafe dralaro.Imaging.ortho_data_layout_n_t* LayoutConstruct(dralaro.Imaging.ortho_data_layout_n_t* a, uint num_dim, int offset, uint elem_size, uint l_0, int s_0) {
		*((int*)a + 0) = (int)num_dim;
		*((int*)a + 1) = offset;
		*((int*)a + 2) = (int)elem_size;
		*((int*)a + 3) = (int)l_0;
		*((int*)a + 4) = s_0;
		return a;
	}


	/// Return Type: ortho_data_layout_n_t*
	///a: ortho_data_layout_n_t*
	///num_dim: unsigned int
	///offset: int
	///elem_size: unsigned int
	///l_0: unsigned int
	///s_0: int
	///l_1: unsigned int
	///s_1: int
	public static unsafe dralaro.Imaging.ortho_data_layout_n_t* LayoutConstruct(dralaro.Imaging.ortho_data_layout_n_t* a, uint num_dim, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1) {
		*((int*)a + 0) = (int)num_dim;
		*((int*)a + 1) = offset;
		*((int*)a + 2) = (int)elem_size;
		*((int*)a + 3) = (int)l_0;
		*((int*)a + 4) = s_0;
		*((int*)a + 5) = (int)l_1;
		*((int*)a + 6) = s_1;
		return a;
	}


	/// Return Type: ortho_data_layout_n_t*
	///a: ortho_data_layout_n_t*
	///i_dim: unsigned int
	///length: unsigned int
	public static unsafe dralaro.Imaging.ortho_data_layout_n_t* LayoutSetLength(dralaro.Imaging.ortho_data_layout_n_t* a, uint i_dim, uint length) {
		((int*)a + 3)[2 * i_dim + 0] = (int)length;
		// Dimension i occupies ints 3+2i (length) and 4+2i (stride), after num_dim, offset and
		// elem_size. So i_dim 1 writes int 5. i_dim is not checked against num_dim.
		return a;
	}


	/// Return Type: ortho_data_layout_n_t*
	///a: ortho_data_layout_n_t*
	///i_dim: unsigned int
	///stride: int
	public static unsafe dralaro.Imaging.ortho_data_layout_n_t* LayoutSetStride(dralaro.Imaging.ortho_data_layout_n_t* a, uint i_dim, int stride) {
		((int*)a + 3)[2 * i_dim + 1] = stride;
		return a;
	}


	/// Return Type: ortho_data_layout_n_t*
	///a: ortho_data_layout_n_t*
	///i_dim: unsigned int
	///length: unsigned int
	///stride: int
	public static unsafe dralaro.Imaging.ortho_data_layout_n_t* LayoutSetDim(dralaro.Imaging.ortho_data_layout_n_t* a, uint i_dim, uint length, int stride) {
		((int*)a + 3)[2 * i_dim + 0] = (int)length;
		((int*)a + 3)[2 * i_dim + 1] = stride;
		return a;
	}

}
#endregion

#region ortho_data_section_n_t function stubs
internal partial class Module{
	/// Return Type: ortho_data_section_n_t*
	///a: ortho_data_section_n_t*
	public static unsafe dralaro.Imaging.ortho_data_section_n_t* SectionConstruct(dralaro.Imaging.ortho_data_section_n_t* a) {
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 0;
		*((int*)a + 0) = 0;
		return a;
	}


	/// Return Type: void
	///a: ortho_data_section_n_t*
	///data_sect: ortho_data_section_n_t*
	public static unsafe void SectionCopyTo(dralaro.Imaging.ortho_data_section_n_t* a, dralaro.Imaging.ortho_data_section_n_t* data_sect) {
		*((int*)data_sect + 0) = *((int*)a + 0);
		*((int*)data_sect + 1) = *((int*)a + 1);
		*((int*)data_sect + 2) = *((int*)a + 2);
	}


	/// Return Type: void
	///a: ortho_data_section_n_t*
	///data_sect: ortho_data_section_n_t*
	public static unsafe void SectionExtract(dralaro.Imaging.ortho_data_section_n_t* a, dralaro.Imaging.ortho_data_section_n_t* data_sect) {
		ortho_data_section_get_section(a, (uint)(*(int*)a), data_sect);
	}


	/// Return Type: unsigned int
	///a: ortho_data_section_n_t*
	public static unsafe uint SectionNumDim(dralaro.Imaging.ortho_data_section_n_t* a) {
		return (uint)(*(int*)a);
	}


	/// Return Type: numeric_data_descriptor*
	///a: ortho_data_section_n_t*
	public static unsafe dralaro.numeric_data_descriptor* SectionDescriptor(dralaro.Imaging.ortho_data_section_n_t* a) {
		return (dralaro.numeric_data_descriptor*)(*((int*)a + 2));
	}


	/// Return Type: unsigned int
	///a: ortho_data_section_n_t*
	///i_dim: unsigned int
	public static unsafe uint SectionDimLength(dralaro.Imaging.ortho_data_section_n_t* a, uint i_dim) {
		int length;
		// Dimensions at or beyond the section's count report length 1. A two-dimensional section
		// can therefore be read as three-dimensional without changing its element count.
		if (i_dim < (uint)(*(int*)a)) {
			length = ((int*)a + 3)[2 * i_dim + 0];
		}
		else {
			length = 1;
		}
		return (uint)length;
	}


	/// Return Type: ortho_data_size_n_t*
	///a: ortho_data_section_n_t*
	///max_dim: unsigned int
	///size: ortho_data_size_n_t*
	public static unsafe dralaro.Imaging.ortho_data_size_n_t* SectionGetSize(dralaro.Imaging.ortho_data_section_n_t* a, uint max_dim, dralaro.Imaging.ortho_data_size_n_t* size) {
		return (dralaro.Imaging.ortho_data_size_n_t*)compute_max_sizes(max_dim, a, size);
	}

}
#endregion

#region Operating System Service function stubs
internal partial class Module{
}
#endregion

#region CPU32_OSService function stubs
internal partial class Module{
	/// Return Type: unsigned int
	public static uint CpuServiceVersion() {
		return 3u;
	}
}
#endregion

#region RaiseException function stubs
internal partial class Module{
}
#endregion

#region CAtlException function stubs
internal partial class Module{
	/// Return Type: CAtlException*
	///hr: HRESULT->int
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe ATL.CAtlException* AtlExceptionConstruct(ATL.CAtlException* a, int hr) {
		*(int*)a = hr;
		return a;
	}
}
#endregion

#region ATL::CComCriticalSection function stubs
internal partial class Module{


}
#endregion

#region CAtlBaseModule function stubs
internal partial class Module{
	/// Return Type: HINSTANCE
	///a: CAtlBaseModule*
	public static unsafe HINSTANCE__* BaseModuleGetInstance(ATL.CAtlBaseModule* a) {
		return (HINSTANCE__*)(*((int*)a + 1));
	}

}
#endregion

#region ATL::CComBSTR function stubs
internal partial class Module{
	/// Return Type: CComBSTR*
	///a: ATL::CComBSTR*
	///src: ATL::CComBSTR*
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe ATL.CComBSTR* ComBstrCopyConstruct(ATL.CComBSTR* a, ATL.CComBSTR* src) {
		int copy;
		uint source = (uint)(*(int*)src);
		if (source == 0u) {
			copy = 0;
		}
		else {
			// The copy is made by byte length so that embedded nulls survive.
			copy = (int)SysAllocStringByteLen((sbyte*)source, SysStringByteLen((char*)source));
		}
		*(int*)a = copy;
		// A null source gives a null copy without error. Only a non-null source whose copy failed
		// raises.
		if (*(int*)src != 0 && copy == 0) {
			AtlThrow(HResultOutOfMemory);
		}
		return a;
	}


	/// Return Type: void
	///a: ATL::CComBSTR*
	public static unsafe void ComBstrDestruct(ATL.CComBSTR* a) {
		SysFreeString((char*)(*(int*)a));
	}




	/// Return Type: bool
	///a: ATL::CComBSTR*
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
	public static unsafe bool ComBstrIsEmpty(ATL.CComBSTR* a) {
		return *(int*)a == 0;
	}

}
#endregion

#region ATL::CComVariant function stubs
internal partial class Module{
	/// Return Type: CComVariant*
	///a: ATL::CComVariant*
	///varSrc: ATL::CComVariant*
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe ATL.CComVariant* ComVariantCopyConstruct(ATL.CComVariant* a, ATL.CComVariant* varSrc) {
		*(short*)a = 0;
		int hr = VariantCopy((tagVARIANT*)a, (tagVARIANT*)varSrc);
		// Failure does not throw. The variant is set to type 10 with the failing HRESULT in its
		// third int, so the caller sees the error in the value.
		if (hr < 0) {
			*(short*)a = 10;
			*((int*)a + 2) = hr;
		}
		return a;
	}


	/// Return Type: HRESULT
	///a: ATL::CComVariant*
	///pSrc: tagVARIANT*
	public static unsafe int ComVariantCopyRaw(ATL.CComVariant* a, tagVARIANT* pSrc) {
		return VariantCopy((tagVARIANT*)a, pSrc);
	}


}
#endregion

#region ATL::CHandle function stubs
internal partial class Module{
	/// Return Type: CHandle*
	///a: ATL::CHandle*
	///h: ATL::CHandle*
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe ATL.CHandle* HandleMoveConstruct(ATL.CHandle* a, ATL.CHandle* h) {
		*(int*)a = 0;
		// The source is zeroed so the handle ends up held by one object only.
		int handle = *(int*)h;
		*(int*)h = 0;
		*(int*)a = handle;
		return a;
	}




}
#endregion

#region _ATL_WIN_MODULE70 function stubs
internal partial class Module{
	/// Return Type: void
	///a: _ATL_WIN_MODULE70*
	public static unsafe void WinModuleTerm(ATL._ATL_WIN_MODULE70* a) {
		// The block at int 8 is freed with free. That int and the two after it are zeroed, so a
		// second call frees nothing.
		int* atoms = (int*)a + 8;
		uint data = (uint)(*atoms);
		if (data != 0u) {
			free((void*)data);
			*atoms = 0;
		}
		*(atoms + 1) = 0;
		*(atoms + 2) = 0;
	}
}
#endregion

#region CAtlModule function stubs
internal partial class Module{




}
#endregion

#region CRegKey function stubs
internal partial class Module{
	/// Return Type: CRegKey*
	///a: CRegKey*
	///key: CRegKey*
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe ATL.CRegKey* RegKeyMoveConstruct(ATL.CRegKey* a, ATL.CRegKey* key) {
		*(int*)a = 0;
		// The source key is zeroed so the key ends up held by one object only.
		int hKey = *(int*)key;
		*(int*)key = 0;
		*(int*)a = hKey;
		return a;
	}




}
#endregion

#region CAtlWin32Module function stubs
internal partial class Module{
}
#endregion

#region CComTypeInfoHolder::stringdispid function stubs
internal partial class Module{
	/// Return Type: void
	///a: CComTypeInfoHolder::stringdispid*
	public static unsafe void StringDispIdDestruct(ATL.CComTypeInfoHolder.stringdispid* a) {
		SysFreeString((char*)(*(int*)a));
	}
}
#endregion

#region wchar_range_lock_NET_System_String function stubs
internal partial class Module{
	/// Return Type: wchar_range_lock_NET_System_String*
	///a: wchar_range_lock_NET_System_String*
	///str_net: System.String
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe dralaro.NET.System.wchar_range_lock_NET_System_String* StringLockConstruct(dralaro.NET.System.wchar_range_lock_NET_System_String* a, string str_net) {
		*((int*)a + 0) = 0;
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 0;
		// The fields are zeroed first so that Attach finds no handle to free in uninitialised
		// memory.
		StringLockAttach(a, str_net);
		return a;
	}


	/// Return Type: void
	///a: wchar_range_lock_NET_System_String*
	public static unsafe void StringLockDestruct(dralaro.NET.System.wchar_range_lock_NET_System_String* a) {
		int handle = *(int*)a;
		if (handle != 0) {
			// Destruct and Release do the same work. Because the handle field is zeroed, either
			// can run again without freeing twice.
			System.Runtime.InteropServices.GCHandle pin = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(handle);
			pin.Free();
		}
		*((int*)a + 0) = 0;
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 0;
	}


	/// Return Type: void
	///a: wchar_range_lock_NET_System_String*
	///str_net: System.String
	public static unsafe void StringLockAttach(dralaro.NET.System.wchar_range_lock_NET_System_String* a, string str_net) {
		// Layout: int 0 is the pinning GCHandle, int 1 the length in UTF-16 units, and int 2 the
		// address of the first character. Any earlier pin is freed before the new one is taken.
		int handle = *(int*)a;
		if (handle != 0) {
			System.Runtime.InteropServices.GCHandle oldPin = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(handle);
			oldPin.Free();
		}
		*((int*)a + 0) = 0;
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 0;
		// A null string leaves all three fields zero. Otherwise the pin keeps the address valid
		// until Release, Destruct or the next Attach frees it.
		if (str_net != null) {
			*((int*)a + 1) = str_net.Length;
			System.Runtime.InteropServices.GCHandle pin = System.Runtime.InteropServices.GCHandle.Alloc((object)str_net, System.Runtime.InteropServices.GCHandleType.Pinned);
			int pinHandle = (int)(System.IntPtr)pin;
			*(int*)a = pinHandle;
			System.Runtime.InteropServices.GCHandle pinned = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(pinHandle);
			*((int*)a + 2) = (int)pinned.AddrOfPinnedObject();
		}
	}


	/// Return Type: void
	///a: wchar_range_lock_NET_System_String*
	public static unsafe void StringLockRelease(dralaro.NET.System.wchar_range_lock_NET_System_String* a) {
		int handle = *(int*)a;
		if (handle != 0) {
			System.Runtime.InteropServices.GCHandle pin = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(handle);
			pin.Free();
		}
		*((int*)a + 0) = 0;
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 0;
	}
}
#endregion

#region DirectShow pin function stubs
internal partial class Module{
	/// Return Type: IPinPtr*
	///a: IPinPtr*
	///filter: IBaseFilterPtr*
	///pinDir: PinDirection
	///is_connected: bool
	///media_type_guid: System.Guid
	public static unsafe IPinPtr* FindPin(IPinPtr* a, IBaseFilterPtr* filter, TeldaZo.Multimedia.DirectShow.PinDirection pinDir, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool is_connected, System.Guid media_type_guid) {
		// The pin must match all three of connection state, direction and media type.
		FindPinMatching(a, filter, TeldaZo.Multimedia.DirectShow.PinMatchFlags.Connection | TeldaZo.Multimedia.DirectShow.PinMatchFlags.Direction | TeldaZo.Multimedia.DirectShow.PinMatchFlags.MediaType, pinDir, is_connected, media_type_guid);
		return a;
	}


	/// Return Type: void
	///a: dralaro::dj*
	public static unsafe void ChunkDestruct(dralaro.dj* a) {
	}


	/// Return Type: void
	///a: DirectShowAtlModule*
	public static unsafe void DirectShowAtlModuleDestruct(TeldaZo.Multimedia.DirectShow.details.DirectShowAtlModule* a) {
		AtlModuleDestruct((ATL.dk*)a);
	}


	/// Return Type: void
	///a: dralaro::ds*
	public static unsafe void GeometryDestruct(dralaro.ds* a) {
	}
}
#endregion

#region DotNetByteArrayDataBuffer function stubs
internal partial class Module{
	/// Return Type: void
	///a: DotNetByteArrayDataBuffer*
	public static unsafe void ByteArrayBufferDestruct(dralaro.NET.System.DotNetByteArrayDataBuffer* a) {
		ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)a + 8), 0);
	}


	/// Return Type: ulong
	///a: DotNetByteArrayDataBuffer*
	public static unsafe ulong ByteArrayBufferSize(dralaro.NET.System.DotNetByteArrayDataBuffer* a) {
		return (ulong)(*((int*)a + 3));
	}


	/// Return Type: unsigned int
	///a: DotNetByteArrayDataBuffer*
	///des_off: unsigned long long
	///des_len: unsigned long long
	///max_num_seg: unsigned int
	///lock_seg: I_DataBuffer::locked_data_t*
	public static unsafe uint ByteArrayBufferLock(dralaro.NET.System.DotNetByteArrayDataBuffer* a, ulong des_off, ulong des_len, uint max_num_seg, dralaro.I_DataBuffer.locked_data_t* lock_seg) {
		// The array is reached through the GCHandle at int 2, and its size comes from int 3 and is
		// passed alongside it.
		System.Runtime.InteropServices.GCHandle array = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)a + 2));
		return lock_array_segments((System.Array)array.Target, (ulong)(*((int*)a + 3)), des_off, des_len, max_num_seg, lock_seg);
	}


	/// Return Type: ulong
	///a: DotNetByteArrayDataBuffer*
	///src_off: unsigned long long
	///dst_buff: unsigned char*
	///des_len: unsigned long long
	public static unsafe ulong ByteArrayBufferRead(dralaro.NET.System.DotNetByteArrayDataBuffer* a, ulong src_off, byte* dst_buff, ulong des_len) {
		System.Runtime.InteropServices.GCHandle array = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)a + 2));
		return read_array_data((System.Array)array.Target, (ulong)(*((int*)a + 3)), src_off, dst_buff, des_len);
	}


	/// Return Type: ulong
	///a: DotNetByteArrayDataBuffer*
	///dst_off: unsigned long long
	///src_buff: unsigned char*
	///des_len: unsigned long long
	public static unsafe ulong ByteArrayBufferWrite(dralaro.NET.System.DotNetByteArrayDataBuffer* a, ulong dst_off, byte* src_buff, ulong des_len) {
		System.Runtime.InteropServices.GCHandle array = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)a + 2));
		return write_array_data((System.Array)array.Target, (ulong)(*((int*)a + 3)), dst_off, src_buff, des_len);
	}


	/// Return Type: void
	///a: I_DataBuffer*
	public static unsafe void DataBufferRelease(dralaro.I_DataBuffer* a) {
		I_Object_dtor((dralaro.I_Object*)a);
	}
}
#endregion

#region Drawing function stubs
internal partial class Module{
	/// Return Type: void
	///v: System.Drawing.PointF
	///x: float
	///y: float
	public static void SetPoint(ref System.Drawing.PointF v, float x, float y) {
		v.X = x;
		v.Y = y;
	}


	/// Return Type: void
	///a: LockedOrthoData_Bitmap*
	public static unsafe void LockedBitmapDestruct(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* a) {
		ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)a + 4), 0);
	}


	/// Return Type: void
	///a: LockedOrthoData_Bitmap_InPlace*
	public static unsafe void LockedBitmapInPlaceDestruct(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* a) {
		ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)a + 4), 0);
	}


	/// Return Type: void
	///a: BitmapLocker*
	public static unsafe void BitmapLockerUnlock(dralaro.NET.System.Drawing.BitmapLocker* a) {
		// In the locker, int 0 is a GCHandle to the Bitmap and int 1 is a GCHandle to its
		// BitmapData.
		System.Runtime.InteropServices.GCHandle bitmapHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
		System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)bitmapHandle.Target;
		System.Runtime.InteropServices.GCHandle dataHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)a + 1));
		System.Drawing.Imaging.BitmapData data = (System.Drawing.Imaging.BitmapData)dataHandle.Target;
		// Both targets are cleared before UnlockBits, so a repeated Unlock finds nulls and skips
		// both calls. The GCHandles themselves stay allocated.
		dataHandle.Target = null;
		bitmapHandle.Target = null;
		if (bitmap != null && data != null) {
			bitmap.UnlockBits(data);
		}
		// The byte at offset 8 decides whether Unlock also disposes the bitmap. Clearing it
		// afterwards keeps a second call from disposing again.
		if (*((byte*)a + 8) != 0 && bitmap != null) {
			bitmap.Dispose();
		}
		*((byte*)a + 8) = 0;
	}


	/// Return Type: ortho_data_layout_2_t*
	///a: BitmapLocker*
	///b: ortho_data_layout_2_t*
	public static unsafe dralaro.Imaging.ortho_data_layout_2_t* BitmapLockerLayout(dralaro.NET.System.Drawing.BitmapLocker* a, dralaro.Imaging.ortho_data_layout_2_t* b) {
		System.Runtime.InteropServices.GCHandle dataHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)a + 1));
		System.Drawing.Imaging.BitmapData data = (System.Drawing.Imaging.BitmapData)dataHandle.Target;
		// This turns bits per pixel into bytes per pixel, so 32 bpp gives 4. Any format under 8
		// bits per pixel gives 0.
		uint pixelSize = (uint)System.Drawing.Image.GetPixelFormatSize(data.PixelFormat) >> 3;
		// The row pitch is taken from GDI+. It is padded to a multiple of 4 bytes and can be
		// negative for bottom-up images. For example, 24 bpp at width 101 uses 303 bytes of pixels
		// with a stride of 304.
		int stride = data.Stride;
		uint height = (uint)data.Height;
		uint width = (uint)data.Width;
		*((int*)b + 0) = 2;
		*((int*)b + 1) = 0;
		*((int*)b + 2) = (int)pixelSize;
		*((int*)b + 3) = (int)width;
		*((int*)b + 4) = (int)pixelSize;
		*((int*)b + 5) = (int)height;
		*((int*)b + 6) = stride;
		// The result is two dimensions at offset 0. Dimension 0 is the width, with a stride of one
		// pixel. Dimension 1 is the height, with the row stride. These are the length/stride pairs
		// that start at the fourth int, as LayoutSetDim writes them.
		return b;
	}


	/// Return Type: unsigned char*
	///a: BitmapLocker*
	public static unsafe byte* BitmapLockerScan0(dralaro.NET.System.Drawing.BitmapLocker* a) {
		System.Runtime.InteropServices.GCHandle dataHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)a + 1));
		System.IntPtr scan0 = ((System.Drawing.Imaging.BitmapData)dataHandle.Target).Scan0;
		return (byte*)scan0.ToPointer();
	}


	/// Return Type: unsigned int
	///a: LockedOrthoData_Bitmap*
	public static unsafe uint LockedBitmapSegmentCount(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* a) {
		return 1u;
	}


	/// Return Type: numeric_data_descriptor*
	///a: LockedOrthoData_Bitmap*
	public static unsafe dralaro.numeric_data_descriptor* LockedBitmapDescriptor(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* a) {
		return (dralaro.numeric_data_descriptor*)(*((int*)a + 5));
	}


	/// Return Type: unsigned int
	///a: LockedOrthoData_Bitmap*
	public static unsafe uint LockedBitmapFlags(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* a) {
		return 0u;
	}


	/// Return Type: unsigned int
	///a: LockedOrthoData_Bitmap_InPlace*
	public static unsafe uint LockedBitmapInPlaceSegmentCount(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* a) {
		return 1u;
	}


	/// Return Type: unsigned int
	///a: LockedOrthoData_Bitmap_InPlace*
	public static unsafe uint LockedBitmapInPlaceFlags(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* a) {
		return 0u;
	}
}
#endregion

#region Drawing transform function stubs
internal partial class Module{
	/// Return Type: System.Drawing.Drawing2D.Matrix
	///trans: affine_transform*
	public static unsafe System.Drawing.Drawing2D.Matrix ToMatrix(dralaro.geometry.affine_transform* trans) {
		// The source transform is stored as two rows, (m11, m21, dx) then (m12, m22, dy), so x' =
		// t0*x + t1*y + t2 and y' = t3*x + t4*y + t5. GDI+ takes the arguments in the order (m11,
		// m12, m21, m22, dx, dy), hence the 0,3,1,4,2,5 indexing. A shift by (5, 7) is stored as
		// {1, 0, 5, 0, 1, 7}. The doubles are narrowed to float.
		return new System.Drawing.Drawing2D.Matrix((float)((double*)trans)[0], (float)((double*)trans)[3], (float)((double*)trans)[1], (float)((double*)trans)[4], (float)((double*)trans)[2], (float)((double*)trans)[5]);
	}


	/// Return Type: affine_transform*
	///a: affine_transform*
	///matrix: System.Drawing.Drawing2D.Matrix
	public static unsafe dralaro.geometry.affine_transform* FromMatrix(dralaro.geometry.affine_transform* a, System.Drawing.Drawing2D.Matrix matrix) {
		// This is the inverse of ToMatrix. Elements arrive as m11, m12, m21, m22, dx, dy and are
		// spread back into the two-row layout, so a round trip keeps only float precision.
		float[] elements = matrix.Elements;
		((double*)a)[0] = elements[0];
		((double*)a)[1] = elements[2];
		((double*)a)[2] = elements[4];
		((double*)a)[3] = elements[1];
		((double*)a)[4] = elements[3];
		((double*)a)[5] = elements[5];
		return a;
	}


	/// Return Type: System.Drawing.Imaging.ColorMatrix
	///trans: color_transform*
	public static unsafe System.Drawing.Imaging.ColorMatrix ToColorMatrix(dralaro.geometry.color_transform* trans) {
		// Each group of five source values becomes one column of the ColorMatrix, which transposes
		// it. The source computes output channel k from its row k, while GDI+ multiplies a row
		// colour vector by the matrix. For example, values[4], the constant term of channel 0,
		// lands in Matrix40, the translation row.
		double* values = (double*)trans;
		System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix();
		colorMatrix.Matrix00 = (float)values[0];
		colorMatrix.Matrix10 = (float)values[1];
		colorMatrix.Matrix20 = (float)values[2];
		colorMatrix.Matrix30 = (float)values[3];
		colorMatrix.Matrix40 = (float)values[4];
		colorMatrix.Matrix01 = (float)values[5];
		colorMatrix.Matrix11 = (float)values[6];
		colorMatrix.Matrix21 = (float)values[7];
		colorMatrix.Matrix31 = (float)values[8];
		colorMatrix.Matrix41 = (float)values[9];
		colorMatrix.Matrix02 = (float)values[10];
		colorMatrix.Matrix12 = (float)values[11];
		colorMatrix.Matrix22 = (float)values[12];
		colorMatrix.Matrix32 = (float)values[13];
		colorMatrix.Matrix42 = (float)values[14];
		colorMatrix.Matrix03 = (float)values[15];
		colorMatrix.Matrix13 = (float)values[16];
		colorMatrix.Matrix23 = (float)values[17];
		colorMatrix.Matrix33 = (float)values[18];
		colorMatrix.Matrix43 = (float)values[19];
		colorMatrix.Matrix04 = (float)values[20];
		colorMatrix.Matrix14 = (float)values[21];
		colorMatrix.Matrix24 = (float)values[22];
		colorMatrix.Matrix34 = (float)values[23];
		colorMatrix.Matrix44 = (float)values[24];
		return colorMatrix;
	}
}
#endregion

#region DotNetStream function stubs
internal partial class Module{
	/// Return Type: void
	///a: DotNetStream*
	public static unsafe void StreamDestruct(dralaro.NET.System.IO.DotNetStream* a) {
		ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)a + 8), 0);
	}


	/// Return Type: ulong
	///a: DotNetStream*
	public static unsafe ulong StreamLength(dralaro.NET.System.IO.DotNetStream* a) {
		System.Runtime.InteropServices.GCHandle stream = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)a + 2));
		// Stream.Length is a long. Non-seekable streams throw NotSupportedException here.
		return (ulong)((System.IO.Stream)stream.Target).Length;
	}


	/// Return Type: void
	///a: DotNetStream*
	///size: unsigned long long
	public static unsafe void StreamSetLength(dralaro.NET.System.IO.DotNetStream* a, ulong size) {
		// A size above long.MaxValue turns negative in the cast, and Stream.SetLength rejects it
		// with ArgumentOutOfRangeException.
		System.Runtime.InteropServices.GCHandle stream = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)a + 2));
		((System.IO.Stream)stream.Target).SetLength((long)size);
	}
}
#endregion
#pragma warning restore 169, 649, 626, 1591, 765
