internal unsafe partial class Module
{
    /// <summary>
    /// Tag dispatch by element type: int and double pointers get the scalar tag, which selects
    /// overloads such as destroy_int_range (does nothing) and copy_doubles (one memmove) that need
    /// no per-element work.
    /// </summary>
    public static std._Scalar_ptr_iterator_tag ptr_category(int* first, int* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    public static std._Scalar_ptr_iterator_tag ptr_category(double* first, double* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Pointer-to-pointer arguments get the nonscalar tag, which selects the element-by-element
    /// overloads such as destroy_data_range and the uninit_copy impls.
    /// </summary>
    public static std._Nonscalar_ptr_iterator_tag ptr_category(dralaro.Imaging.ortho_data_section_n_t.dim_info_t** first, dralaro.Imaging.ortho_data_section_n_t.dim_info_t** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    public static std._Nonscalar_ptr_iterator_tag ptr_category(dralaro.managed_data_range** first, dralaro.managed_data_range** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The first and last argument types differ here; the tag comes only from which overload is
    /// picked, never from the pointer values, which are not read.
    /// </summary>
    public static std._Nonscalar_ptr_iterator_tag ptr_category(std.vector_int.const_iterator* first, int** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    public static std._Nonscalar_ptr_iterator_tag ptr_category(std.vector_managed_data_range.const_iterator* first, dralaro.managed_data_range** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Placement form: nothing is allocated and size is ignored; the object is built at _Where, so
    /// the caller owns that storage.
    /// </summary>
    public static void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement delete does nothing; construct_data_range calls it when a copy
    /// constructor throws, so the storage stays with whoever supplied it.
    /// </summary>
    public static void delete(void* ptr, void* _Where)
    {
    }

    /// <summary>
    /// Allocators here carry no state, so copying one writes nothing and just returns self; the
    /// other allocator copy and default constructors in this class follow the same pattern.
    /// </summary>
    public static std.allocator_char* allocator_char_copy_ctor(std.allocator_char* self, std.allocator_char* other)
    {
        return self;
    }

    public static std.allocator_wchar* allocator_wchar_copy_ctor(std.allocator_wchar* self, std.allocator_wchar* other)
    {
        return self;
    }

    /// <summary>
    /// A sentry keeps its success flag as a byte at offset 4, and any nonzero value counts as ok;
    /// the three overloads below read the same offset.
    /// </summary>
    public static bool istream_char_sentry_ok(std.istream_char.sentry* self)
    {
        return *((byte*)self + 4) != 0;
    }

    public static bool istream_wchar_sentry_ok(std.istream_wchar.sentry* self)
    {
        return *((byte*)self + 4) != 0;
    }

    public static bool ostream_char_sentry_ok(std.ostream_char.sentry* self)
    {
        return *((byte*)self + 4) != 0;
    }

    public static bool ostream_wchar_sentry_ok(std.ostream_wchar.sentry* self)
    {
        return *((byte*)self + 4) != 0;
    }

    public static std.char_traits_char* char_traits_char_copy_ctor(std.char_traits_char* self, std.char_traits_char* other)
    {
        return self;
    }

    /// <summary>
    /// Vector layout on 32 bits: offset 4 holds the first element, 8 one past the last used one,
    /// and 12 one past the allocated end. int has no destructor, so the buffer is freed without
    /// walking the elements.
    /// </summary>
    public static void vector_int_dtor(std.vector_int* self)
    {
        uint first = (uint)*(int*)((byte*)self + 4);
        // A null first pointer means the vector never allocated; the three pointers are still
        // zeroed afterward so later size checks read 0.
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    /// <summary>
    /// Same steps as vector_int_dtor: free the buffer if there is one, then reset all three
    /// pointers so the vector reads as empty.
    /// </summary>
    public static void vector_int_tidy(std.vector_int* self)
    {
        uint first = (uint)*(int*)((byte*)self + 4);
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    /// <summary>
    /// The iterator is one pointer wide; begin copies the first-element pointer from offset 4 into
    /// the caller's result and returns result so calls can chain.
    /// </summary>
    public static std.vector_managed_data_range.const_iterator* vector_data_range_begin(std.vector_managed_data_range* self, std.vector_managed_data_range.const_iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// end copies the one-past-last-used pointer from offset 8, not the allocated end at offset 12.
    /// </summary>
    public static std.vector_managed_data_range.const_iterator* vector_data_range_end(std.vector_managed_data_range* self, std.vector_managed_data_range.const_iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 8);
        return result;
    }

    public static uint vector_data_range_size(std.vector_managed_data_range* self)
    {
        uint first = (uint)*(int*)((byte*)self + 4);
        int count;
        // A null first pointer reports 0 without subtracting.
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            // Each managed_data_range takes 12 bytes, so the byte span divides by 12: first at
            // 1000 and last at 1036 gives 3 elements.
            count = (*(int*)((byte*)self + 8) - (int)first) / 12;
        }
        return (uint)count;
    }

    public static dralaro.managed_data_range* vector_data_range_const_iterator_deref(std.vector_managed_data_range.const_iterator* self)
    {
        // The iterator's only field is the element address, so dereferencing reinterprets that
        // stored int as a pointer.
        return (dralaro.managed_data_range*)*(int*)self;
    }

    /// <summary>
    /// Advancing moves the stored address by one 12-byte element; nothing checks it against end.
    /// </summary>
    public static std.vector_managed_data_range.const_iterator* vector_data_range_const_iterator_increment(std.vector_managed_data_range.const_iterator* self)
    {
        *(int*)self = *(int*)self + 12;
        return self;
    }

    public static bool vector_data_range_const_iterator_equals(std.vector_managed_data_range.const_iterator* self, std.vector_managed_data_range.const_iterator* _Right)
    {
        // Equality compares stored addresses only, so two iterators are equal just when they point
        // at the same memory.
        return *(int*)self == *(int*)_Right;
    }

    public static bool vector_data_range_const_iterator_not_equals(std.vector_managed_data_range.const_iterator* self, std.vector_managed_data_range.const_iterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Sets up an empty buffer for _Capacity elements; the pointers are zeroed first, so a zero
    /// request or a thrown length error leaves the vector empty rather than holding stale pointers.
    /// </summary>
    public static bool vector_data_range_buy(std.vector_managed_data_range* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        // Zero capacity allocates nothing; the false result tells the caller no buffer exists.
        if (_Capacity == 0u)
        {
            return false;
        }
        // 357913941 is the largest count whose byte size still fits in 32 bits after multiplying
        // by 12 (357913941 × 12 = 4294967292); larger counts go to the length error.
        if (357913941u < _Capacity)
        {
            vector_data_range_throw_length(self);
        }
        // Worked example: capacity 4 gives 48 bytes; first and last both point at the new block B
        // and end is B + 48, so size is 0 and room is 4.
        uint size = _Capacity * 12u;
        int buffer = (int)@new(size);
        *(int*)((byte*)self + 4) = buffer;
        *(int*)((byte*)self + 8) = buffer;
        *(int*)((byte*)self + 12) = (int)size + buffer;
        return true;
    }

    /// <summary>
    /// Unlike the int version, these elements have destructors: every element from first to last is
    /// destroyed before the block is freed, then all three pointers are cleared.
    /// </summary>
    public static void vector_data_range_tidy(std.vector_managed_data_range* self)
    {
        uint first = (uint)*(int*)((byte*)self + 4);
        if (first != 0u)
        {
            destroy_data_range((dralaro.managed_data_range*)first, (dralaro.managed_data_range*)*(int*)((byte*)self + 8), (std.allocator_managed_data_range*)self, default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)*(int*)((byte*)self + 4));
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    public static std.vector_val_managed_data_range* vector_val_data_range_ctor(std.vector_val_managed_data_range* self, std.allocator_managed_data_range* _Al)
    {
        return self;
    }

    public static std.vector_managed_data_range.const_iterator* vector_data_range_const_iterator_ctor(std.vector_managed_data_range.const_iterator* self, dralaro.managed_data_range* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Fixed limit, the same value vector_data_range_buy checks against.
    /// </summary>
    public static uint vector_data_range_max_size(std.vector_managed_data_range* self)
    {
        return 357913941u;
    }

    /// <summary>
    /// Runs the destructor on each element in [_First, _Last) without freeing the storage.
    /// </summary>
    public static void vector_data_range_destroy(std.vector_managed_data_range* self, dralaro.managed_data_range* _First, dralaro.managed_data_range* _Last)
    {
        destroy_data_range(_First, _Last, (std.allocator_managed_data_range*)self, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static std.allocator_managed_data_range* allocator_data_range_copy_ctor(std.allocator_managed_data_range* self, std.allocator_managed_data_range* other)
    {
        return self;
    }

    /// <summary>
    /// count is ignored; the block is released by its address alone.
    /// </summary>
    public static void allocator_data_range_deallocate(std.allocator_managed_data_range* self, dralaro.managed_data_range* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Raw storage for _Count elements at 12 bytes each; no constructors run, so each slot must be
    /// constructed before use.
    /// </summary>
    public static dralaro.managed_data_range* allocator_data_range_allocate(std.allocator_managed_data_range* self, uint _Count)
    {
        return (dralaro.managed_data_range*)@new(_Count * 12u);
    }

    public static uint allocator_data_range_max_size(std.allocator_managed_data_range* self)
    {
        return 357913941u;
    }

    public static void destroy_data_range(dralaro.managed_data_range* _First, dralaro.managed_data_range* _Last, std.allocator_managed_data_range* _Al)
    {
        destroy_data_range(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Steps 12 bytes at a time from _First to _Last, so the range must span whole elements for the
    /// loop to meet _Last; equal pointers do nothing. _Al and the tag only steer overload choice.
    /// </summary>
    public static void destroy_data_range(dralaro.managed_data_range* _First, dralaro.managed_data_range* _Last, std.allocator_managed_data_range* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            managed_data_range_dtor(_First);
            _First = (dralaro.managed_data_range*)((byte*)_First + 12);
        }
    }

    /// <summary>
    /// The second argument only picks the element type; it is never read.
    /// </summary>
    public static dralaro.managed_data_range* allocate_data_range(uint _Count, dralaro.managed_data_range* unused)
    {
        return (dralaro.managed_data_range*)@new(_Count * 12u);
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into uninitialized storage at _Ptr, passing the vector
    /// itself as the allocator, and returns what the copy impl returns.
    /// </summary>
    public static dralaro.managed_data_range* vector_data_range_ucopy(std.vector_managed_data_range* self, std.vector_managed_data_range.const_iterator _First, std.vector_managed_data_range.const_iterator _Last, dralaro.managed_data_range* _Ptr)
    {
        return uninit_copy_data_range(_First, _Last, _Ptr, (std.allocator_managed_data_range*)self);
    }

    public static void allocator_data_range_construct(std.allocator_managed_data_range* self, dralaro.managed_data_range* _Ptr, dralaro.managed_data_range* _Val)
    {
        construct_data_range(_Ptr, _Val);
    }

    public static void allocator_data_range_destroy(std.allocator_managed_data_range* self, dralaro.managed_data_range* _Ptr)
    {
        managed_data_range_dtor(_Ptr);
    }

    public static dralaro.managed_data_range* uninit_copy_data_range(std.vector_managed_data_range.const_iterator _First, std.vector_managed_data_range.const_iterator _Last, dralaro.managed_data_range* _Dest, std.allocator_managed_data_range* _Al)
    {
        return uninit_copy_data_range_impl(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Copy-constructs *_Val in place at _Ptr; a null _Ptr skips the copy. If the copy constructor
    /// throws, constructed stays false and the finally block runs the placement delete, which
    /// releases nothing, before the exception continues.
    /// </summary>
    public static void construct_data_range(dralaro.managed_data_range* _Ptr, dralaro.managed_data_range* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                managed_data_range_copy_ctor(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    public static void destroy_data_range_value(dralaro.managed_data_range* _Ptr)
    {
        managed_data_range_dtor(_Ptr);
    }

    /// <summary>
    /// Runs the destructor, then frees the memory only when bit 0 of flags is set: flags 1 destroys
    /// and frees, flags 0 only destroys. Returns self either way.
    /// </summary>
    public static void* data_range_deleting_dtor(dralaro.managed_data_range* self, uint flags)
    {
        managed_data_range_dtor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// The map keeps a pointer to its head node at offset 4; end is that head node itself.
    /// </summary>
    public static std.map_wstring.const_iterator* map_end(std.map_wstring* self, std.map_wstring.const_iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// Same as the const overload, filling a mutable iterator.
    /// </summary>
    public static std.map_wstring.iterator* map_end(std.map_wstring* self, std.map_wstring.iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// A node's stored pair starts 12 bytes in, after its left, parent and right links;
    /// dereferencing returns that address.
    /// </summary>
    public static std.map_wstring_value* map_const_iterator_deref(std.map_wstring.const_iterator* self)
    {
        return (std.map_wstring_value*)(*(int*)self + 12);
    }

    public static bool map_const_iterator_not_equals(std.map_wstring.const_iterator* self, std.map_wstring.const_iterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// The key is the first member of the stored pair, so key and value share the address node +
    /// 12.
    /// </summary>
    public static std.string_wchar* tree_node_key(std.tree_wstring._Node* _Pnode)
    {
        return (std.string_wchar*)((byte*)_Pnode + 12);
    }

    public static std.map_wstring_value* tree_node_value(std.tree_wstring._Node* _Pnode)
    {
        return (std.map_wstring_value*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Both lower_bound overloads store the node pointer returned by tree_lbound into result and
    /// return result.
    /// </summary>
    public static std.map_wstring.iterator* map_lower_bound(std.map_wstring* self, std.map_wstring.iterator* result, std.string_wchar* _Keyval)
    {
        *(int*)result = (int)tree_lbound(self, _Keyval);
        return result;
    }

    public static std.map_wstring.const_iterator* map_lower_bound(std.map_wstring* self, std.map_wstring.const_iterator* result, std.string_wchar* _Keyval)
    {
        *(int*)result = (int)tree_lbound(self, _Keyval);
        return result;
    }

    public static std.allocator_map_value* map_allocator_ctor(std.allocator_map_value* self)
    {
        return self;
    }

    public static std.allocator_map_value* map_allocator_ctor(std.allocator_map_value* self, std.allocator_map_value* other)
    {
        return self;
    }

    /// <summary>
    /// The map's sort order is whatever wstring_less gives; the comparator object itself is not
    /// read.
    /// </summary>
    public static bool less_wstring_compare(std.less_wstring* self, std.string_wchar* _Left, std.string_wchar* _Right)
    {
        return wstring_less(_Left, _Right);
    }

    public static std.map_wstring.const_iterator* map_const_iterator_ctor(std.map_wstring.const_iterator* self, std.tree_wstring._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// A default iterator holds a null node pointer, so it compares equal only to another null
    /// iterator.
    /// </summary>
    public static std.map_wstring.const_iterator* map_const_iterator_ctor(std.map_wstring.const_iterator* self)
    {
        *(int*)self = 0;
        return self;
    }

    public static bool map_const_iterator_equals(std.map_wstring.const_iterator* self, std.map_wstring.const_iterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    public static std.tree_wstring._Node* map_const_iterator_node(std.map_wstring.const_iterator* self)
    {
        return (std.tree_wstring._Node*)*(int*)self;
    }

    public static std.map_wstring_value* map_iterator_deref(std.map_wstring.iterator* self)
    {
        return (std.map_wstring_value*)(*(int*)self + 12);
    }

    /// <summary>
    /// Node layout, 52 bytes: left link at 0, parent at 4, right at 8, key/value pair from 12,
    /// color byte at 48, isnil byte at 49. These accessors return field addresses so callers can
    /// read or write in place.
    /// </summary>
    public static sbyte* tree_node_isnil(std.tree_wstring._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 49);
    }

    public static sbyte* tree_node_color(std.tree_wstring._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 48);
    }

    public static std.tree_wstring._Node** tree_node_left(std.tree_wstring._Node* _Pnode)
    {
        return (std.tree_wstring._Node**)_Pnode;
    }

    public static std.tree_wstring._Node** tree_node_parent(std.tree_wstring._Node* _Pnode)
    {
        return (std.tree_wstring._Node**)((byte*)_Pnode + 4);
    }

    public static std.tree_wstring._Node** tree_node_right(std.tree_wstring._Node* _Pnode)
    {
        return (std.tree_wstring._Node**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// The element count is kept at map offset 8 and read directly, not recounted.
    /// </summary>
    public static uint map_size(std.map_wstring* self)
    {
        return (uint)*(int*)((byte*)self + 8);
    }

    /// <summary>
    /// The head node's links double as bookkeeping: its right link holds the rightmost node, its
    /// parent link the root, its left link the leftmost; each accessor offsets from the head
    /// pointer at map + 4.
    /// </summary>
    public static std.tree_wstring._Node** map_rightmost(std.map_wstring* self)
    {
        return (std.tree_wstring._Node**)(*(int*)((byte*)self + 4) + 8);
    }

    /// <summary>
    /// The left link sits at offset 0 of the head, so the head pointer itself is the leftmost
    /// slot's address.
    /// </summary>
    public static std.tree_wstring._Node** map_leftmost(std.map_wstring* self)
    {
        return (std.tree_wstring._Node**)*(int*)((byte*)self + 4);
    }

    public static std.tree_wstring._Node** map_root(std.map_wstring* self)
    {
        return (std.tree_wstring._Node**)(*(int*)((byte*)self + 4) + 4);
    }

    public static std.tree_wstring._Node** map_root_const(std.map_wstring* self)
    {
        return (std.tree_wstring._Node**)(*(int*)((byte*)self + 4) + 4);
    }

    /// <summary>
    /// Fixed constant, the same value map_allocator_max_size returns.
    /// </summary>
    public static uint map_max_size(std.map_wstring* self)
    {
        return 119304647u;
    }

    /// <summary>
    /// The comparator and allocators are stateless, so these tree constructors store nothing and
    /// just return self.
    /// </summary>
    public static std.tree_val_wstring* tree_val_ctor(std.tree_val_wstring* self, std.less_wstring* _Parg, std.allocator_map_value* _Al)
    {
        return self;
    }

    public static std.tree_nod_wstring* tree_nod_ctor(std.tree_nod_wstring* self, std.less_wstring* _Parg, std.allocator_map_value* _Al)
    {
        return self;
    }

    public static std.tree_wstring* tree_ctor(std.tree_wstring* self, std.less_wstring* _Parg, std.allocator_map_value* _Al)
    {
        return self;
    }

    public static std.tree_traits_wstring* tree_traits_ctor(std.tree_traits_wstring* self, std.less_wstring _Parg)
    {
        return self;
    }

    /// <summary>
    /// The key is the first member of the pair, so the pair's address is also the key's.
    /// </summary>
    public static std.string_wchar* map_value_key(std.map_wstring_value* _Val)
    {
        return (std.string_wchar*)_Val;
    }

    /// <summary>
    /// count is ignored; the node block is released by address alone.
    /// </summary>
    public static void tree_node_allocator_deallocate(std.allocator_tree_node* self, std.tree_wstring._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Node pointers need no destructor, so nothing happens.
    /// </summary>
    public static void tree_node_ptr_allocator_destroy(std.allocator_tree_node_ptr* self, std.tree_wstring._Node** _Ptr)
    {
    }

    public static std.map_wstring.iterator* map_iterator_ctor(std.map_wstring.iterator* self)
    {
        *(int*)self = 0;
        return self;
    }

    public static std.map_wstring.iterator* map_iterator_ctor(std.map_wstring.iterator* self, std.tree_wstring._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Mutable and const iterators share the same single-pointer layout, so the mutable versions
    /// cast and reuse the const increment and decrement.
    /// </summary>
    public static std.map_wstring.iterator* map_iterator_increment(std.map_wstring.iterator* self)
    {
        map_const_iterator_inc((std.map_wstring.const_iterator*)self);
        return self;
    }

    public static std.map_wstring.iterator* map_iterator_decrement(std.map_wstring.iterator* self)
    {
        map_const_iterator_dec((std.map_wstring.const_iterator*)self);
        return self;
    }

    public static std.map_wstring.const_iterator* map_const_iterator_increment(std.map_wstring.const_iterator* self)
    {
        map_const_iterator_inc(self);
        return self;
    }

    public static std.map_wstring.const_iterator* map_const_iterator_decrement(std.map_wstring.const_iterator* self)
    {
        map_const_iterator_dec(self);
        return self;
    }

    /// <summary>
    /// Frees a subtree without rebalancing: each pass erases the right subtree recursively, steps
    /// to the left child, then destroys and frees the current node. Recursion follows right links
    /// only; the left spine is a loop. It stops at a node whose isnil byte (offset 49) is nonzero.
    /// </summary>
    public static void tree_erase(std.map_wstring* self, std.tree_wstring._Node* _Rootnode)
    {
        std.tree_wstring._Node* node = _Rootnode;
        while (*(sbyte*)((byte*)node + 49) == 0)
        {
            tree_erase(self, (std.tree_wstring._Node*)*(int*)((byte*)node + 8));
            // The left child is read before the node is freed; reading it after the delete would
            // touch released memory.
            node = (std.tree_wstring._Node*)*(int*)node;
            tree_node_value_dtor(_Rootnode);
            delete(_Rootnode);
            _Rootnode = node;
        }
    }

    public static uint map_allocator_max_size(std.allocator_map_value* self)
    {
        return 119304647u;
    }

    /// <summary>
    /// Each tree node is 52 bytes, so _Count 2 asks for 104 uninitialized bytes.
    /// </summary>
    public static std.tree_wstring._Node* tree_node_allocator_allocate(std.allocator_tree_node* self, uint _Count)
    {
        return (std.tree_wstring._Node*)@new(_Count * 52u);
    }

    /// <summary>
    /// Destroys only the stored value; the links need no cleanup and the memory is not freed here.
    /// </summary>
    public static void tree_node_allocator_destroy(std.allocator_tree_node* self, std.tree_wstring._Node* _Ptr)
    {
        tree_node_value_dtor(_Ptr);
    }

    /// <summary>
    /// Copies a node pointer into place; a null destination is skipped, as placement construction
    /// would.
    /// </summary>
    public static void tree_node_ptr_allocator_construct(std.allocator_tree_node_ptr* self, std.tree_wstring._Node** _Ptr, std.tree_wstring._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    public static void destroy_node_ptr(std.tree_wstring._Node** _Ptr)
    {
    }

    public static std.allocator_tree_node_ptr* allocator_tree_node_ptr_ctor(std.allocator_tree_node_ptr* self, std.allocator_map_value* other)
    {
        return self;
    }

    public static std.allocator_tree_node* allocator_tree_node_ctor(std.allocator_tree_node* self, std.allocator_map_value* other)
    {
        return self;
    }

    public static std.tree_wstring._Node* allocate_tree_node(uint _Count, std.tree_wstring._Node* unused)
    {
        return (std.tree_wstring._Node*)@new(_Count * 52u);
    }

    public static void destroy_tree_node(std.tree_wstring._Node* _Ptr)
    {
        tree_node_value_dtor(_Ptr);
    }

    public static void construct_tree_node_ptr(std.tree_wstring._Node** _Ptr, std.tree_wstring._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// Same pattern as data_range_deleting_dtor: destroy the value, free only when bit 0 of flags
    /// is set, return self.
    /// </summary>
    public static void* tree_node_deleting_dtor(std.tree_wstring._Node* self, uint flags)
    {
        tree_node_value_dtor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// int has no destructor, so destroying a range does nothing; only releasing the storage
    /// matters.
    /// </summary>
    public static void vector_int_destroy_range(std.vector_int* self, int* _First, int* _Last)
    {
    }

    public static void allocator_int_deallocate(std.allocator_int* self, int* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    public static std.vector_val_int* vector_val_int_ctor(std.vector_val_int* self, std.allocator_int* _Al)
    {
        return self;
    }

    /// <summary>
    /// Same one-pointer iterator as the data_range vector; begin copies offset 4.
    /// </summary>
    public static std.vector_int.const_iterator* vector_int_begin(std.vector_int* self, std.vector_int.const_iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    public static std.vector_int.const_iterator* vector_int_end(std.vector_int* self, std.vector_int.const_iterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 8);
        return result;
    }

    public static uint vector_int_size(std.vector_int* self)
    {
        uint first = (uint)*(int*)((byte*)self + 4);
        int count;
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            // Shifting right by 2 divides the byte span by the 4-byte int size: first at 1000 and
            // last at 1020 is 20 bytes, 5 ints.
            count = *(int*)((byte*)self + 8) - (int)first >> 2;
        }
        return (uint)count;
    }

    /// <summary>
    /// Same steps as vector_data_range_buy with 4-byte elements: zero the pointers, refuse zero,
    /// check the limit, then allocate.
    /// </summary>
    public static bool vector_int_buy(std.vector_int* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        // 1073741823 (2^30 − 1) is the largest count whose byte size still fits in 32 bits after
        // multiplying by 4.
        if (1073741823u < _Capacity)
        {
            vector_int_throw_length(self);
        }
        // Capacity 10 gives 40 bytes: first and last at B, end at B + 40.
        uint size = _Capacity * 4u;
        int buffer = (int)@new(size);
        *(int*)((byte*)self + 4) = buffer;
        *(int*)((byte*)self + 8) = buffer;
        *(int*)((byte*)self + 12) = (int)size + buffer;
        return true;
    }

    public static std.allocator_int* allocator_int_copy_ctor(std.allocator_int* self, std.allocator_int* other)
    {
        return self;
    }

    public static uint vector_int_max_size(std.vector_int* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Shifting left by 2 multiplies _Count by the 4-byte int size.
    /// </summary>
    public static int* allocator_int_allocate(std.allocator_int* self, uint _Count)
    {
        return (int*)@new(_Count << 2);
    }

    public static std.vector_int.const_iterator* vector_int_const_iterator_ctor(std.vector_int.const_iterator* self, int* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    public static uint allocator_int_max_size(std.allocator_int* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into uninitialized storage at _Ptr, passing the vector as
    /// the allocator.
    /// </summary>
    public static int* vector_int_ucopy(std.vector_int* self, std.vector_int.const_iterator _First, std.vector_int.const_iterator _Last, int* _Ptr)
    {
        return uninit_copy_int(_First, _Last, _Ptr, (std.allocator_int*)self);
    }

    public static int* allocate_int(uint _Count, int* unused)
    {
        return (int*)@new(_Count << 2);
    }

    public static int* vector_int_const_iterator_deref(std.vector_int.const_iterator* self)
    {
        return (int*)*(int*)self;
    }

    public static int* uninit_copy_int(std.vector_int.const_iterator _First, std.vector_int.const_iterator _Last, int* _Dest, std.allocator_int* _Al)
    {
        return uninit_copy_int_impl(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Writes *_Val into *_Ptr; a null destination is skipped.
    /// </summary>
    public static void allocator_int_construct(std.allocator_int* self, int* _Ptr, int* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    public static void allocator_int_destroy(std.allocator_int* self, int* _Ptr)
    {
    }

    /// <summary>
    /// Adding 4 moves the stored address by one int.
    /// </summary>
    public static std.vector_int.const_iterator* vector_int_const_iterator_increment(std.vector_int.const_iterator* self)
    {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    public static bool vector_int_const_iterator_not_equals(std.vector_int.const_iterator* self, std.vector_int.const_iterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    public static bool vector_int_const_iterator_equals(std.vector_int.const_iterator* self, std.vector_int.const_iterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    public static void construct_int(int* _Ptr, int* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    public static void destroy_int_value(int* _Ptr)
    {
    }

    public static void destroy_int(int* value)
    {
    }

    public static void destroy_int_range(int* _First, int* _Last, std.allocator_int* _Al)
    {
    }

    public static void destroy_int_range(int* _First, int* _Last, std.allocator_int* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    public static std.allocator_dim_info* allocator_dim_info_copy_ctor(std.allocator_dim_info* self, std.allocator_dim_info* other)
    {
        return self;
    }

    /// <summary>
    /// Forwards with the nonscalar tag and returns whatever copy_dim_info_impl returns.
    /// </summary>
    public static dralaro.Imaging.ortho_data_section_n_t.dim_info_t* copy_dim_info(dralaro.Imaging.ortho_data_section_n_t.dim_info_t* _First, dralaro.Imaging.ortho_data_section_n_t.dim_info_t* _Last, dralaro.Imaging.ortho_data_section_n_t.dim_info_t* _Dest)
    {
        return copy_dim_info_impl(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static std.allocator_char_val* allocator_char_val_copy_ctor(std.allocator_char_val* self, std.allocator_char_val* other)
    {
        return self;
    }

    public static std.allocator_wchar_val* allocator_wchar_val_copy_ctor(std.allocator_wchar_val* self, std.allocator_wchar_val* other)
    {
        return self;
    }

    public static std.allocator_tree_val* allocator_tree_val_copy_ctor(std.allocator_tree_val* self, std.allocator_tree_val* other)
    {
        return self;
    }

    public static std.allocator_vector_val* allocator_vector_val_copy_ctor(std.allocator_vector_val* self, std.allocator_vector_val* other)
    {
        return self;
    }

    /// <summary>
    /// Block copy through memmove, so overlapping source and destination are handled; returns the
    /// address one past the last byte written. An empty range copies nothing and returns _Dest.
    /// </summary>
    public static byte* copy_bytes(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int count = (int)(_Last - _First);
        return (byte*)memmove(_Dest, _First, (uint)count) + count;
    }

    /// <summary>
    /// Same body as copy_bytes; memmove already tolerates overlap, so moving needs nothing extra.
    /// </summary>
    public static byte* move_bytes(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int count = (int)(_Last - _First);
        return (byte*)memmove(_Dest, _First, (uint)count) + count;
    }

    public static double* copy_doubles(double* _First, double* _Last, double* _Dest)
    {
        return copy_doubles(_First, _Last, _Dest, default(std._Scalar_ptr_iterator_tag));
    }

    public static double* copy_doubles(double* _First, double* _Last, double* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        // The byte distance is shifted right by 3 then multiplied by 8, dropping any partial
        // double: a 20-byte span becomes 2 doubles, 16 bytes. The result points just past the
        // copied doubles.
        uint count = (uint)(int)(((byte*)_Last - (byte*)_First >> 3) * 8);
        return (double*)((byte*)memmove(_Dest, _First, count) + (int)count);
    }

    /// <summary>
    /// Assigns *_Val to every slot in [_First, _Last); _Val is re-read each pass, so if it points
    /// inside the range, later slots get whatever it holds at that moment.
    /// </summary>
    public static void fill_doubles(double* _First, double* _Last, double* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }

    /// <summary>
    /// Classic swap through a temporary; passing the same address twice leaves the value unchanged.
    /// </summary>
    public static void swap_sbyte(sbyte* _Left, sbyte* _Right)
    {
        sbyte tmp = *_Left;
        *_Left = *_Right;
        *_Right = tmp;
    }

    public static std.allocator_SetFileTimes* allocator_SetFileTimes_ctor(std.allocator_SetFileTimes* self)
    {
        return self;
    }

    /// <summary>
    /// Each SetFileTimes takes 8 bytes, so _Count 5 requests 40 uninitialized bytes.
    /// </summary>
    public static TeldaZo.DVD.SolneRo.SetFileTimes* allocator_SetFileTimes_allocate(std.allocator_SetFileTimes* self, uint _Count)
    {
        return (TeldaZo.DVD.SolneRo.SetFileTimes*)@new(_Count << 3);
    }

    public static void allocator_SetFileTimes_deallocate(std.allocator_SetFileTimes* self, TeldaZo.DVD.SolneRo.SetFileTimes* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// SetFileTimes needs no destructor here, so nothing happens.
    /// </summary>
    public static void allocator_SetFileTimes_destroy(std.allocator_SetFileTimes* self, TeldaZo.DVD.SolneRo.SetFileTimes* _Ptr)
    {
    }

    public static TeldaZo.DVD.SolneRo.SetFileTimes* address_of_SetFileTimes(TeldaZo.DVD.SolneRo.SetFileTimes* v)
    {
        return v;
    }

    public static TeldaZo.DVD.SolneRo.SetFileTimes* allocate_SetFileTimes(uint _Count, TeldaZo.DVD.SolneRo.SetFileTimes* unused)
    {
        return (TeldaZo.DVD.SolneRo.SetFileTimes*)@new(_Count << 3);
    }

    public static void destroy_SetFileTimes(TeldaZo.DVD.SolneRo.SetFileTimes* _Ptr)
    {
    }

    /// <summary>
    /// Unless the build turns on overflow checking, negating int.MinValue wraps back to
    /// int.MinValue, so that one input comes back negative.
    /// </summary>
    public static int abs_int(int x)
    {
        return x < 0 ? -x : x;
    }

    public static long abs_long(long x)
    {
        return x < 0L ? -x : x;
    }

    /// <summary>
    /// On a tie, _Left is returned; the result is one of the input pointers, not a copy of the
    /// value.
    /// </summary>
    public static uint* min_uint(uint* _Left, uint* _Right)
    {
        return *_Right < *_Left ? _Right : _Left;
    }

    /// <summary>
    /// On a tie, _Left is returned, the same tie rule as min_uint.
    /// </summary>
    public static int* max_int(int* _Left, int* _Right)
    {
        return *_Left < *_Right ? _Right : _Left;
    }

    /// <summary>
    /// Unsigned division truncates (7 / 2 gives 3); a d of 0 throws DivideByZeroException.
    /// </summary>
    public static uint divide_uint(uint v, uint d)
    {
        return v / d;
    }

    /// <summary>
    /// Same computation as divide_uint.
    /// </summary>
    public static uint quotient_uint(uint v, uint d)
    {
        return v / d;
    }
}
