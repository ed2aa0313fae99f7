internal partial class Module1
{
    /// <summary>
    /// Native one-argument delete, bound through the exported entry point named in the attribute;
    /// DeallocateChars and DeallocateCharsWithOtherAllocator hand their buffers here, unlike the
    /// two-argument delete further down.
    /// </summary>
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint = "?__unnamed2@??3@YAXPAX@Z@00000000000000000000003@@YAXPAX@Z", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true, ExactSpelling = false)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// Treats an error code as equivalent only when both its category and its value match.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CategoryEquivalent(global::std.error_category* self, global::std.error_code* _Code, int _Errval)
    {
        // The error_code layout read here keeps the int value at +0 and the category pointer at
        // +4, so the category is compared by address rather than by content.
        return self == *(global::std.error_category**)((nint)_Code + 4) && *(int*)_Code == _Errval;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CategoryEquals(global::std.error_category* self, global::std.error_category* _Right)
    {
        // Categories are compared by address, so two category objects with the same content still
        // count as different.
        return self == _Right;
    }

    internal static unsafe global::std.error_category* ConditionCategory(global::std.error_condition* self)
    {
        // Uses the same layout as error_code: value at +0, category pointer at +4.
        return *(global::std.error_category**)((nint)self + 4);
    }

    internal static unsafe int ConditionValue(global::std.error_condition* self)
    {
        return *(int*)self;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConditionEquals(global::std.error_condition* self, global::std.error_condition* _Right)
    {
        // The category slot at +4 is compared as a 4-byte int, then the value at +0; both must
        // match.
        return *(int*)((nint)self + 4) == *(int*)((nint)_Right + 4) && *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Fills an error_condition in place with the value at +0 and the category at +4, and returns
    /// the same pointer so that calls can be chained.
    /// </summary>
    internal static unsafe global::std.error_condition* ConstructErrorCondition(global::std.error_condition* self, int _Val, global::std.error_category* _Cat)
    {
        *(int*)self = _Val;
        *(global::std.error_category**)((nint)self + 4) = _Cat;
        return self;
    }

    /// <summary>
    /// Builds the default condition for a category by pairing this category with the unchanged
    /// error value, e.g. errval 5 becomes {5, self}.
    /// </summary>
    internal static unsafe global::std.error_condition* DefaultErrorCondition(global::std.error_category* self, global::std.error_condition* condition, int _Errval)
    {
        *(int*)condition = _Errval;
        *(global::std.error_category**)((nint)condition + 4) = self;
        return condition;
    }

    internal static unsafe void DestroyIosFailure(global::std.ios_base.failure* self)
    {
        // Each of the three exception teardown helpers casts to the common exception base and
        // hands it to cjm, so they share a single teardown path.
        cjm((global::std.exception*)self);
    }

    internal static unsafe void DestroySystemError(global::std.system_error* self)
    {
        cjm((global::std.exception*)self);
    }

    internal static unsafe void DestroyRuntimeError(global::std.runtime_error* self)
    {
        cjm((global::std.exception*)self);
    }

    /// <summary>
    /// Reports whether a pointer falls inside the live characters of the string, so callers can
    /// tell when a source overlaps the string's own buffer.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringInside(global::std.aw* self, sbyte* _Ptr)
    {
        // A null pointer is never inside.
        if (_Ptr != null)
        {
            // The capacity sits at +20 and the size at +16; a capacity below 16 means the
            // characters are stored inline starting at self.
            uint capacity = (uint)(*(int*)((nint)self + 20));
            // E.g. capacity 15 uses the inline buffer at self, while capacity 31 follows the heap
            // pointer stored at +0.
            sbyte* data = 16u <= capacity ? *(sbyte**)self : (sbyte*)self;
            // The range is half-open, [data, data + size): with size 5 the terminator at data + 5
            // does not count as inside.
            if (_Ptr >= data && data + *(int*)((nint)self + 16) > _Ptr)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Counts the bytes before the first zero byte; the input must be zero-terminated, since no
    /// bound is checked.
    /// </summary>
    internal static unsafe uint StringLength(sbyte* _First)
    {
        sbyte* end = _First;
        uint length;
        // An empty string returns 0 without scanning past the terminator.
        if (*end == 0)
        {
            length = 0;
        } else
        {
            // The first byte is already known to be non-zero, so the scan starts one byte further
            // on.
            end = (sbyte*) (_First + 1);

            while (*end != 0)
            {
                end++;
            }


            // For "abc", end stops on the terminator at index 3, so the length is 3.
            length = (uint)(int)(end - _First);
        }
        return length;
    }

    internal static unsafe global::std.aw* AssignCString(global::std.aw* self, sbyte* _Ptr)
    {
        // Measures the C string with StringLength, then hands pointer and length to all.
        return all(self, _Ptr, StringLength(_Ptr));
    }

    /// <summary>
    /// Size and capacity are zeroed before aqh and all run, so both start from an empty string.
    /// </summary>
    internal static unsafe global::std.aw* ConstructFromCString(global::std.aw* self, sbyte* _Ptr)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        aqh(self, false, 0);
        all(self, _Ptr, StringLength(_Ptr));
        return self;
    }

    /// <summary>
    /// A zero count returns the destination without calling memmove; memmove, unlike a plain copy,
    /// allows the two ranges to overlap.
    /// </summary>
    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* result;
        if (_Count != 0)
        {
            result = (sbyte*)memmove(_First1, _First2, _Count);
        }
        else
        {
            result = _First1;
        }

        return result;
    }

    /// <summary>
    /// Takes over the contents of _Right: small strings are copied byte for byte, while heap
    /// strings hand over their buffer pointer.
    /// </summary>
    internal static unsafe void MoveAssignString(global::std.aw* self, global::std.aw* _Right)
    {
        // A capacity below 16 means _Right keeps its characters inline.
        if ((uint)(*(int*)((nint)_Right + 20)) < 16u)
        {
            // Size + 1 bytes are copied so the terminator comes along, e.g. size 5 copies 6 bytes.
            uint byteCount = (uint)(*(int*)((nint)_Right + 16) + 1);
            if (byteCount != 0)
            {
                memmove(self, _Right, byteCount);
            }
        }
        else
        {
            // Heap case: the buffer pointer at +0 moves to self and is then zeroed in _Right, so
            // only self refers to the buffer afterwards.
            sbyte** target = (sbyte**)self;
            bool constructed = false;
            try
            {
                if (self != null)
                {
                    *(int*)self = *(int*)_Right;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Reached only when the copy above did not finish; it calls the two-argument
                    // delete with the same address.
                    delete(target, self);
                }
            }

            *(int*)_Right = 0;
        }

        *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
        *(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
        // Size and capacity are copied before aqh runs on _Right, so self already holds the
        // taken-over state when _Right is reset.
        aqh(_Right, false, 0);
    }

    internal static unsafe global::std.aw* ForwardString(global::std.aw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes size and capacity and runs aqh on self before moving, so MoveAssignString writes into
    /// a string that starts out empty.
    /// </summary>
    internal static unsafe global::std.aw* MoveConstructString(global::std.aw* self, global::std.aw* _Right)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        aqh(self, false, 0);
        MoveAssignString(self, _Right);
        return self;
    }

    /// <summary>
    /// The three allocator max-size helpers return uint.MaxValue whatever allocator is passed.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(global::std.cd* self)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint AllocatorTraitsMaxSize(global::std.cd* _Al)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint OtherAllocatorMaxSize(global::std.ce* self)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint StringMaxSize(global::std.aw* self)
    {
        // This is uint.MaxValue - 1, one below the allocator limit.
        return 4294967294u;
    }

    /// <summary>
    /// A zero count returns null without allocating; this helper and the two allocator variants
    /// below share the same body.
    /// </summary>
    internal static unsafe sbyte* AllocateChars(uint _Count, sbyte* unused)
    {
        void* memory = null;
        if (_Count != 0)
        {
            memory = @new(_Count);
            // When @new returns null, cjr is called and null is returned instead of a buffer.
            if (memory == null)
            {
                cjr();
                return null;
            }
        }

        return (sbyte*)memory;
    }

    internal static unsafe sbyte* AllocateFromAllocator(global::std.cd* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            memory = @new(_Count);
            if (memory == null)
            {
                cjr();
                return null;
            }
        }

        return (sbyte*)memory;
    }

    internal static unsafe sbyte* AllocateFromOtherAllocator(global::std.ce* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            memory = @new(_Count);
            if (memory == null)
            {
                cjr();
                return null;
            }
        }

        return (sbyte*)memory;
    }

    /// <summary>
    /// Placement form: no memory is allocated and the given address comes back as is.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Copies the 4-byte pointer slot from value into _Ptr when _Ptr is non-null; the two variants
    /// that follow repeat the same steps for other allocator types.
    /// </summary>
    internal static unsafe void ConstructPointer(global::std.cd* self, sbyte** _Ptr, sbyte** value)
    {
        sbyte** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }

            constructed = true;
        }
        finally
        {
            // The flag only stays false if the copy was interrupted, and then the two-argument
            // delete above is called on the target.
            if (!constructed)
            {
                delete(target, _Ptr);
            }
        }
    }

    internal static unsafe void ConstructPointerByTraits(global::std.cd* _Al, sbyte** _Ptr, sbyte** value)
    {
        sbyte** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Ptr);
            }
        }
    }

    internal static unsafe sbyte** ForwardPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPointerWithOtherAllocator(global::std.ce* self, sbyte** _Ptr, sbyte** value)
    {
        sbyte** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Reads the size field at +16 as an unsigned count.
    /// </summary>
    internal static unsafe uint StringSize(global::std.aw* self)
    {
        return (uint)(*(int*)((nint)self + 16));
    }

    /// <summary>
    /// Only size (+16) and capacity (+20) are zeroed; the character bytes are left as they are.
    /// </summary>
    internal static unsafe global::std.hc* ConstructStringValue(global::std.hc* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        return self;
    }

    internal static unsafe global::std.fy* ConstructStringStorage(global::std.fy* self, global::std.cd* allocator)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        return self;
    }

    /// <summary>
    /// Same zeroing as ConstructFromCString without a copy, so the result is an empty string once
    /// aqh has run.
    /// </summary>
    internal static unsafe global::std.aw* ConstructEmptyString(global::std.aw* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        aqh(self, false, 0);
        return self;
    }

    internal static unsafe void DestroyPointer(global::std.cd* self, sbyte** _Ptr)
    {
    }

    internal static unsafe void DestroyPointerByTraits(global::std.cd* _Al, sbyte** _Ptr)
    {
    }

    internal static unsafe void DestroyPointerWithOtherAllocator(global::std.ce* self, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// The count is not used; only the pointer goes to the native delete.
    /// </summary>
    internal static unsafe void DeallocateChars(global::std.cd* self, sbyte* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe void DeallocateCharsWithOtherAllocator(global::std.ce* self, sbyte* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe global::std.cd* GetAllocator(global::std.cd* self)
    {
        return self;
    }

    internal static unsafe global::std.ce* GetOtherAllocator(global::std.ce* self)
    {
        return self;
    }

    internal static unsafe global::std.ce* GetStorageAllocator(global::std.fy* self, global::std.ce* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Copies a single byte from *_Right to *_Left.
    /// </summary>
    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe sbyte* ForwardChars(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Runs aqh with true, whereas the construct and move paths pass false.
    /// </summary>
    internal static unsafe void DestroyString(global::std.aw* self)
    {
        aqh(self, true, 0);
    }

    /// <summary>
    /// Applies the dv, dw, dx and dy invalidation inline at offsets 0, 44, 72 and 336. These
    /// offsets must stay in step with ConstructalvoZoIdStatus and ClearMobileIdStatusChanges. The
    /// byte at +360 is set to 1 last.
    /// </summary>
    internal static unsafe void InvalidateMobileIdStatus(global::norrira.decoder.MobileIdStatus* self)
    {
        byte firstFlags;
        byte secondFlags;
        byte thirdFlags;
        byte fourthFlags;
        // The step repeated four times here: if flag bit 0x04 is clear the flag gets 0x06 ORed in
        // (e.g. 0x00 -> 0x06), if it is set the flag stays as it is, and the int field is zeroed
        // either way.
        firstFlags = *(byte*)((nint)self + 40);
        if ((byte)(firstFlags & 4) == 0)
        {
            *(sbyte*)((nint)self + 40) = (sbyte)(firstFlags | 6);
        }

        *(int*)((nint)self + 36) = 0;
        // This block handles the second group, with its flag at +68 and int at +64.
        secondFlags = *(byte*)((nint)self + 44 + 24);
        if ((byte)(secondFlags & 4) == 0)
        {
            *(sbyte*)((nint)self + 44 + 24) = (sbyte)(secondFlags | 6);
        }

        *(int*)((nint)self + 44 + 20) = 0;
        // This block handles the third group, with its flag at +332 and int at +328.
        thirdFlags = *(byte*)((nint)self + 72 + 260);
        if ((byte)(thirdFlags & 4) == 0)
        {
            *(sbyte*)((nint)self + 72 + 260) = (sbyte)(thirdFlags | 6);
        }

        *(int*)((nint)self + 72 + 256) = 0;
        // This block handles the fourth group, with its flag at +356 and int at +352.
        fourthFlags = *(byte*)((nint)self + 336 + 20);
        if ((byte)(fourthFlags & 4) == 0)
        {
            *(sbyte*)((nint)self + 336 + 20) = (sbyte)(fourthFlags | 6);
        }

        *(int*)((nint)self + 336 + 16) = 0;
        *(sbyte*)((nint)self + 360) = 1;
    }

    /// <summary>
    /// Casts each part of the status to its own type, at the same offsets InvalidateMobileIdStatus
    /// uses, and applies each type's Clear...Changes rule.
    /// </summary>
    internal static unsafe void ClearMobileIdStatusChanges(global::norrira.decoder.MobileIdStatus* self)
    {
        ClearDvChanges((global::NORRIRA.Empsl.Runtime.dv*)self);
        ClearDwChanges((global::NORRIRA.Empsl.Runtime.dw*)((nint)self + 44));
        ClearDxChanges((global::NORRIRA.Empsl.Runtime.dx*)((nint)self + 72));
        ClearDyChanges((global::NORRIRA.Empsl.Runtime.dy*)((nint)self + 336));
    }

    /// <summary>
    /// Reports whether newTime_ms lies less than validTimeDifference_ms after lastValidTime_ms,
    /// allowing for a wrap at 86,400,000 ms (24 hours).
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTimeValid(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint difference;
        // uint.MaxValue in either input gives a difference of 0, which passes whenever
        // validTimeDifference_ms is above 0.
        if (lastValidTime_ms == uint.MaxValue)
        {
            difference = 0;
        }
        else if (newTime_ms == uint.MaxValue)
        {
            difference = 0;
        }
        else if (newTime_ms >= lastValidTime_ms)
        {
            difference = newTime_ms - lastValidTime_ms;
        }
        else
        {
            // A new time below the last one is taken to have wrapped: new 1000, last 86,399,000
            // gives 1000 - 86,399,000 + 86,400,000 = 2000.
            difference = newTime_ms - lastValidTime_ms + 86400000u;
        }

        // The comparison is strict, so a difference equal to the limit fails, and a limit of 0
        // fails every input.
        return difference < validTimeDifference_ms;
    }

    /// <summary>
    /// Invalidates the GPS block at offset 0 and then the two bc parts at +88 and +96, the fields
    /// that ConstructTimePosStatus sets up.
    /// </summary>
    internal static unsafe void InvalidateTimePosStatus(global::norrira.decoder.TimePosStatus* self)
    {
        InvalidateGpsData((global::norrira.decoder.GpsData*)self);
        asd((global::NORRIRA.Empsl.Runtime.bc*)((nint)self + 88));
        asd((global::NORRIRA.Empsl.Runtime.bc*)((nint)self + 96));
    }

    /// <summary>
    /// Mirrors InvalidateTimePosStatus, using the change-clearing calls ary, asa and asc.
    /// </summary>
    internal static unsafe void ClearTimePosStatusChanges(global::norrira.decoder.TimePosStatus* self)
    {
        ClearGpsDataChanges((global::norrira.decoder.GpsData*)self);
        asc((global::NORRIRA.Empsl.Runtime.bc*)((nint)self + 88));
        asc((global::NORRIRA.Empsl.Runtime.bc*)((nint)self + 96));
    }

    /// <summary>
    /// The five ba parts sit 16 bytes apart, matching the five double/flag pairs that
    /// ConstructGpsData writes, followed by the bb part at +80.
    /// </summary>
    internal static unsafe void InvalidateGpsData(global::norrira.decoder.GpsData* self)
    {
        arz((global::NORRIRA.Empsl.Runtime.ba*)self);
        arz((global::NORRIRA.Empsl.Runtime.ba*)((nint)self + 16));
        arz((global::NORRIRA.Empsl.Runtime.ba*)((nint)self + 32));
        arz((global::NORRIRA.Empsl.Runtime.ba*)((nint)self + 48));
        arz((global::NORRIRA.Empsl.Runtime.ba*)((nint)self + 64));
        asb((global::NORRIRA.Empsl.Runtime.bb*)((nint)self + 80));
    }

    /// <summary>
    /// Covers the same six offsets as InvalidateGpsData, so the two methods must change together.
    /// </summary>
    internal static unsafe void ClearGpsDataChanges(global::norrira.decoder.GpsData* self)
    {
        ary((global::NORRIRA.Empsl.Runtime.ba*)self);
        ary((global::NORRIRA.Empsl.Runtime.ba*)((nint)self + 16));
        ary((global::NORRIRA.Empsl.Runtime.ba*)((nint)self + 32));
        ary((global::NORRIRA.Empsl.Runtime.ba*)((nint)self + 48));
        ary((global::NORRIRA.Empsl.Runtime.ba*)((nint)self + 64));
        asa((global::NORRIRA.Empsl.Runtime.bb*)((nint)self + 80));
    }

    /// <summary>
    /// Each field gets a value and a flag byte of 4 written just after it, in the same way as the
    /// standalone Construct... helpers.
    /// </summary>
    internal static unsafe global::norrira.decoder.SpeechStatus* ConstructSpeechStatus(global::norrira.decoder.SpeechStatus* self)
    {
        *(sbyte*)self = 0;
        *(sbyte*)((nint)self + 1) = 4;
        *(sbyte*)((nint)self + 2) = 0;
        *(sbyte*)((nint)self + 2 + 1) = 4;
        *(float*)((nint)self + 4) = 0f;
        *(sbyte*)((nint)self + 4 + 4) = 4;
        *(sbyte*)((nint)self + 12) = 0;
        *(sbyte*)((nint)self + 12 + 1) = 4;
        *(int*)((nint)self + 16 + 20) = 0;
        *(sbyte*)((nint)self + 16 + 24) = 4;
        *(int*)((nint)self + 44 + 20) = 0;
        *(sbyte*)((nint)self + 44 + 24) = 4;
        // Because every flag is already 4 at this point, the inline steps in
        // InvalidateSpeechStatus leave those flags alone and only zero the int fields.
        InvalidateSpeechStatus(self);
        return self;
    }

    internal static unsafe void InvalidateSpeechStatus(global::norrira.decoder.SpeechStatus* self)
    {
        byte firstFlags;
        byte secondFlags;
        // The first four fields go through their type helpers; the groups at +16 and +44 are
        // handled inline, with the same layout as dw.
        ase((global::NORRIRA.Empsl.Runtime.be*)self);
        asg((global::NORRIRA.Empsl.Runtime.dz*)((nint)self + 2));
        ash((global::NORRIRA.Empsl.Runtime.bg*)((nint)self + 4));
        ase((global::NORRIRA.Empsl.Runtime.be*)((nint)self + 12));
        // Same step as InvalidateDw: set 0x06 unless bit 0x04 is set, then zero the int.
        firstFlags = *(byte*)((nint)self + 16 + 24);
        if ((byte)(firstFlags & 4) == 0)
        {
            *(sbyte*)((nint)self + 16 + 24) = (sbyte)(firstFlags | 6);
        }

        *(int*)((nint)self + 16 + 20) = 0;
        secondFlags = *(byte*)((nint)self + 44 + 24);
        if ((byte)(secondFlags & 4) == 0)
        {
            *(sbyte*)((nint)self + 44 + 24) = (sbyte)(secondFlags | 6);
        }

        *(int*)((nint)self + 44 + 20) = 0;
    }

    /// <summary>
    /// Zeroes both 16-bit fields at +0 and +2.
    /// </summary>
    internal static unsafe global::norrira.decoder.PLMNDescriptionData* ConstructPlmnDescription(global::norrira.decoder.PLMNDescriptionData* self)
    {
        *(short*)self = 0;
        *(short*)((nint)self + 2) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the five bytes at +0 to +4; ConstructPdpContext writes the same five bytes inline.
    /// </summary>
    internal static unsafe global::norrira.decoder.UmtsStatus_PdpContext_QoS* ConstructPdpContextQoS(global::norrira.decoder.UmtsStatus_PdpContext_QoS* self)
    {
        *(sbyte*)self = 0;
        *(sbyte*)((nint)self + 1) = 0;
        *(sbyte*)((nint)self + 2) = 0;
        *(sbyte*)((nint)self + 3) = 0;
        *(sbyte*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the four bytes at +0 to +3; ConstructPdpContext writes the same pattern inline at
    /// +18.
    /// </summary>
    internal static unsafe global::norrira.decoder.UmtsStatus_PdpContext_IPv4Address* ConstructIPv4Address(global::norrira.decoder.UmtsStatus_PdpContext_IPv4Address* self)
    {
        *(sbyte*)self = 0;
        *(sbyte*)((nint)self + 1) = 0;
        *(sbyte*)((nint)self + 2) = 0;
        *(sbyte*)((nint)self + 3) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes eight 16-bit words, 16 bytes in total, which is why the flag placed after this block
    /// in ConstructPdpContext sits at +16.
    /// </summary>
    internal static unsafe global::norrira.decoder.UmtsStatus_PdpContext_IPv6Address* ConstructIPv6Address(global::norrira.decoder.UmtsStatus_PdpContext_IPv6Address* self)
    {
        *(short*)self = 0;
        *(short*)((nint)self + 2) = 0;
        *(short*)((nint)self + 4) = 0;
        *(short*)((nint)self + 6) = 0;
        *(short*)((nint)self + 8) = 0;
        *(short*)((nint)self + 10) = 0;
        *(short*)((nint)self + 12) = 0;
        *(short*)((nint)self + 14) = 0;
        return self;
    }

    /// <summary>
    /// Lays out the context as five bytes at +0 with a flag at +17, four bytes at +18 with a flag
    /// at +22, 16 bytes at +24 with a flag at +40, and three byte/flag pairs at +42, +44 and +46.
    /// </summary>
    internal static unsafe global::norrira.decoder.UmtsStatus_PdpContext* ConstructPdpContext(global::norrira.decoder.UmtsStatus_PdpContext* self)
    {
        global::norrira.decoder.UmtsStatus_PdpContext* ipv6Address;
        *(sbyte*)self = 0;
        *(sbyte*)((nint)self + 1) = 0;
        *(sbyte*)((nint)self + 2) = 0;
        *(sbyte*)((nint)self + 3) = 0;
        *(sbyte*)((nint)self + 4) = 0;
        *(sbyte*)((nint)self + 17) = 4;
        *(sbyte*)((nint)self + 18) = 0;
        *(sbyte*)((nint)self + 18 + 1) = 0;
        *(sbyte*)((nint)self + 18 + 2) = 0;
        *(sbyte*)((nint)self + 18 + 3) = 0;
        *(sbyte*)((nint)self + 18 + 4) = 4;
        // The +24 block is typed as a context pointer but is only used through the IPv6 cast
        // below.
        ipv6Address = (global::norrira.decoder.UmtsStatus_PdpContext*)((nint)self + 24);
        ConstructIPv6Address((global::norrira.decoder.UmtsStatus_PdpContext_IPv6Address*)ipv6Address);
        *(sbyte*)((nint)ipv6Address + 16) = 4;
        *(sbyte*)((nint)self + 42) = 0;
        *(sbyte*)((nint)self + 42 + 1) = 4;
        *(sbyte*)((nint)self + 44) = 0;
        *(sbyte*)((nint)self + 44 + 1) = 4;
        *(sbyte*)((nint)self + 46) = 0;
        *(sbyte*)((nint)self + 46 + 1) = 4;
        // bwa runs last, after every field and flag has been written.
        bwa(self);
        return self;
    }

    /// <summary>
    /// The steps after the mobile-id call repeat InvalidateTimePosStatus inline for the part at
    /// +368, so changes to one must be copied to the other.
    /// </summary>
    internal static unsafe void InvalidateCommonStatus(global::CommonDecoderStatus* self)
    {
        global::CommonDecoderStatus* timePos;
        InvalidateMobileIdStatus((global::norrira.decoder.MobileIdStatus*)self);
        timePos = (global::CommonDecoderStatus*)((nint)self + 368);
        InvalidateGpsData((global::norrira.decoder.GpsData*)timePos);
        asd((global::NORRIRA.Empsl.Runtime.bc*)((nint)timePos + 88));
        asd((global::NORRIRA.Empsl.Runtime.bc*)((nint)timePos + 96));
        // The UMTS shared part starts at +472, matching ConstructCommonStatus.
        bwf((global::norrira.decoder.UmtsSharedStatus*)((nint)self + 472));
    }

    /// <summary>
    /// Mirrors InvalidateCommonStatus, running the change-clearing call for each of the same three
    /// parts.
    /// </summary>
    internal static unsafe void ClearCommonStatusChanges(global::CommonDecoderStatus* self)
    {
        global::CommonDecoderStatus* timePos;
        ClearMobileIdStatusChanges((global::norrira.decoder.MobileIdStatus*)self);
        timePos = (global::CommonDecoderStatus*)((nint)self + 368);
        ClearGpsDataChanges((global::norrira.decoder.GpsData*)timePos);
        asc((global::NORRIRA.Empsl.Runtime.bc*)((nint)timePos + 88));
        asc((global::NORRIRA.Empsl.Runtime.bc*)((nint)timePos + 96));
        bwg((global::norrira.decoder.UmtsSharedStatus*)((nint)self + 472));
    }

    /// <summary>
    /// Sets up the three parts at 0, 368 and 472; the invalidate and clear methods rely on these
    /// same offsets.
    /// </summary>
    internal static unsafe global::CommonDecoderStatus* ConstructCommonStatus(global::CommonDecoderStatus* self)
    {
        ConstructalvoZoIdStatus((global::norrira.decoder.MobileIdStatus*)self);
        ConstructTimePosStatus((global::norrira.decoder.TimePosStatus*)((nint)self + 368));
        ConstructUmtsSharedStatus((global::norrira.decoder.UmtsSharedStatus*)((nint)self + 472));
        return self;
    }

    /// <summary>
    /// Writes int 0 and flag 4 for the groups at 0, 44, 72 and 336, the same fields ConstructDv,
    /// ConstructDw, ConstructDx and ConstructDy write, but without calling them.
    /// </summary>
    internal static unsafe global::norrira.decoder.MobileIdStatus* ConstructalvoZoIdStatus(global::norrira.decoder.MobileIdStatus* self)
    {
        *(int*)((nint)self + 36) = 0;
        *(sbyte*)((nint)self + 40) = 4;
        *(int*)((nint)self + 44 + 20) = 0;
        *(sbyte*)((nint)self + 44 + 24) = 4;
        *(int*)((nint)self + 72 + 256) = 0;
        *(sbyte*)((nint)self + 72 + 260) = 4;
        *(int*)((nint)self + 336 + 16) = 0;
        *(sbyte*)((nint)self + 336 + 20) = 4;
        return self;
    }

    /// <summary>
    /// The GPS block comes first, then two int/flag pairs at +88 and +96, whose flags sit at +92
    /// and +100.
    /// </summary>
    internal static unsafe global::norrira.decoder.TimePosStatus* ConstructTimePosStatus(global::norrira.decoder.TimePosStatus* self)
    {
        ConstructGpsData((global::norrira.decoder.GpsData*)self);
        *(int*)((nint)self + 88) = 0;
        *(sbyte*)((nint)self + 88 + 4) = 4;
        *(int*)((nint)self + 96) = 0;
        *(sbyte*)((nint)self + 96 + 4) = 4;
        return self;
    }

    /// <summary>
    /// Most fields are a value followed right away by a flag byte of 4; some have an inner offset,
    /// e.g. the int at +108 with its flag at +112.
    /// </summary>
    internal static unsafe global::norrira.decoder.UmtsSharedStatus* ConstructUmtsSharedStatus(global::norrira.decoder.UmtsSharedStatus* self)
    {
        *(sbyte*)self = 0;
        *(sbyte*)((nint)self + 1) = 4;
        *(sbyte*)((nint)self + 2) = 0;
        *(sbyte*)((nint)self + 2 + 1) = 4;
        *(sbyte*)((nint)self + 4) = 0;
        *(sbyte*)((nint)self + 4 + 1) = 4;
        *(sbyte*)((nint)self + 6) = 0;
        *(sbyte*)((nint)self + 6 + 1) = 4;
        *(sbyte*)((nint)self + 8) = 0;
        *(sbyte*)((nint)self + 8 + 1) = 4;
        *(sbyte*)((nint)self + 10) = 0;
        *(sbyte*)((nint)self + 10 + 1) = 4;
        *(sbyte*)((nint)self + 12) = 0;
        *(sbyte*)((nint)self + 12 + 1) = 4;
        *(sbyte*)((nint)self + 14) = 0;
        *(sbyte*)((nint)self + 14 + 1) = 4;
        *(sbyte*)((nint)self + 16) = 0;
        *(sbyte*)((nint)self + 16 + 1) = 4;
        *(sbyte*)((nint)self + 18) = 0;
        *(sbyte*)((nint)self + 18 + 1) = 4;
        *(sbyte*)((nint)self + 20) = 0;
        *(sbyte*)((nint)self + 20 + 1) = 4;
        *(sbyte*)((nint)self + 22) = 0;
        *(sbyte*)((nint)self + 22 + 1) = 4;
        *(sbyte*)((nint)self + 24) = 0;
        *(sbyte*)((nint)self + 24 + 1) = 4;
        *(sbyte*)((nint)self + 26) = 0;
        *(sbyte*)((nint)self + 26 + 1) = 4;
        *(double*)((nint)self + 32) = 0;
        *(sbyte*)((nint)self + 32 + 8) = 4;
        *(double*)((nint)self + 48) = 0;
        *(sbyte*)((nint)self + 48 + 8) = 4;
        *(float*)((nint)self + 64) = 0f;
        *(sbyte*)((nint)self + 64 + 4) = 4;
        *(sbyte*)((nint)self + 72) = 0;
        *(sbyte*)((nint)self + 72 + 1) = 4;
        *(sbyte*)((nint)self + 74) = 0;
        *(sbyte*)((nint)self + 74 + 1) = 4;
        *(int*)((nint)self + 76) = 0;
        *(sbyte*)((nint)self + 76 + 4) = 4;
        *(int*)((nint)self + 84) = 0;
        *(sbyte*)((nint)self + 84 + 4) = 4;
        *(float*)((nint)self + 92) = 0f;
        *(sbyte*)((nint)self + 92 + 4) = 4;
        *(int*)((nint)self + 100 + 8) = 0;
        *(sbyte*)((nint)self + 100 + 12) = 4;
        *(short*)((nint)self + 116) = 0;
        *(sbyte*)((nint)self + 116 + 2) = 4;
        *(short*)((nint)self + 120) = 0;
        *(sbyte*)((nint)self + 120 + 2) = 4;
        *(int*)((nint)self + 124) = 0;
        *(sbyte*)((nint)self + 124 + 4) = 4;
        *(int*)((nint)self + 132 + 24) = 0;
        *(sbyte*)((nint)self + 132 + 28) = 4;
        // The larger parts at +164, +252, +500, +612 and +3180 are set up by their own helpers
        // rather than inline.
        asq((global::NORRIRA.Empsl.Runtime.hi*)((nint)self + 164));
        asr((global::NORRIRA.Empsl.Runtime.hj*)((nint)self + 252));
        ass((global::NORRIRA.Empsl.Runtime.hk*)((nint)self + 500));
        *(int*)((nint)self + 532 + 72) = 0;
        *(sbyte*)((nint)self + 532 + 76) = 4;
        ast((global::NORRIRA.Empsl.Runtime.hl*)((nint)self + 612));
        asu((global::NORRIRA.Empsl.Runtime.hm*)((nint)self + 3180));
        // The speech part at +4816 is built, and then also invalidated, by ConstructSpeechStatus.
        ConstructSpeechStatus((global::norrira.decoder.SpeechStatus*)((nint)self + 4816));
        *(sbyte*)((nint)self + 4888) = 0;
        *(sbyte*)((nint)self + 4888 + 1) = 4;
        return self;
    }

    /// <summary>
    /// Five double/flag pairs 16 bytes apart, then a short at +80 with its flag at +82.
    /// </summary>
    internal static unsafe global::norrira.decoder.GpsData* ConstructGpsData(global::norrira.decoder.GpsData* self)
    {
        *(double*)self = 0;
        *(sbyte*)((nint)self + 8) = 4;
        *(double*)((nint)self + 16) = 0;
        *(sbyte*)((nint)self + 16 + 8) = 4;
        *(double*)((nint)self + 32) = 0;
        *(sbyte*)((nint)self + 32 + 8) = 4;
        *(double*)((nint)self + 48) = 0;
        *(sbyte*)((nint)self + 48 + 8) = 4;
        *(double*)((nint)self + 64) = 0;
        *(sbyte*)((nint)self + 64 + 8) = 4;
        *(short*)((nint)self + 80) = 0;
        *(sbyte*)((nint)self + 80 + 2) = 4;
        return self;
    }

    /// <summary>
    /// The common part comes first, then the main and scan parts; the byte at +5369 is set to 1
    /// last.
    /// </summary>
    internal static unsafe void InvalidateWimaxStatus(global::norrira.wimax.decoder.WimaxEmpslStatus* self)
    {
        InvalidateCommonStatus((global::CommonDecoderStatus*)self);
        bnb((global::norrira.wimax.decoder.MainStatus*)((nint)self + 5370));
        agd((global::norrira.wimax.decoder.ScanStatus*)((nint)self + 5372));
        *(sbyte*)((nint)self + 5369) = 1;
    }

    internal static unsafe void ClearWimaxStatusChanges(global::norrira.wimax.decoder.WimaxEmpslStatus* self)
    {
        ClearCommonStatusChanges((global::CommonDecoderStatus*)self);
        bnc((global::norrira.wimax.decoder.MainStatus*)((nint)self + 5370));
        // The scan part is cleared only when SetScanner last stored true in the byte at +5368,
        // whereas InvalidateWimaxStatus invalidates it every time.
        if (*(byte*)((nint)self + 5368) != 0)
        {
            age((global::norrira.wimax.decoder.ScanStatus*)((nint)self + 5372));
        }
    }

    /// <summary>
    /// Stores 1 or 0 in the byte at +5368, which ClearWimaxStatusChanges checks.
    /// </summary>
    internal static unsafe void SetScanner(global::norrira.wimax.decoder.WimaxEmpslStatus* self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isScanner)
    {
        *(sbyte*)((nint)self + 5368) = (sbyte)(isScanner ? 1 : 0);
    }

    /// <summary>
    /// The int value sits at +36 and the flag byte at +40; the flag starts out as 4.
    /// </summary>
    internal static unsafe global::NORRIRA.Empsl.Runtime.dv* ConstructDv(global::NORRIRA.Empsl.Runtime.dv* self)
    {
        *(int*)((nint)self + 36) = 0;
        *(sbyte*)((nint)self + 40) = 4;
        return self;
    }

    internal static unsafe void ClearDvChanges(global::NORRIRA.Empsl.Runtime.dv* self)
    {
        byte flags;
        flags = *(byte*)((nint)self + 40);
        // With bit 0x08 set, the value is invalidated (0x06 added unless 0x04 is set, int zeroed)
        // and then 0x08 is cleared (& 247). Otherwise only bit 0x02 is cleared (& 253), e.g. 0x06
        // -> 0x04.
        if ((byte)(flags & 8) != 0)
        {
            if ((byte)(flags & 4) == 0)
            {
                *(sbyte*)((nint)self + 40) = (sbyte)(flags | 6);
            }

            *(int*)((nint)self + 36) = 0;
            *(sbyte*)((nint)self + 40) = (sbyte)(*(byte*)((nint)self + 40) & 247);
        }
        else
        {
            *(sbyte*)((nint)self + 40) = (sbyte)(flags & 253);
        }
    }

    /// <summary>
    /// Sets 0x06 unless bit 0x04 is already set, then zeroes the int; unlike ClearDvChanges it
    /// never touches bit 0x08.
    /// </summary>
    internal static unsafe void InvalidateDv(global::NORRIRA.Empsl.Runtime.dv* self)
    {
        byte flags;
        flags = *(byte*)((nint)self + 40);
        if ((byte)(flags & 4) == 0)
        {
            *(sbyte*)((nint)self + 40) = (sbyte)(flags | 6);
        }

        *(int*)((nint)self + 36) = 0;
    }

    /// <summary>
    /// Same pattern as dv, with the int at +20 and the flag at +24.
    /// </summary>
    internal static unsafe global::NORRIRA.Empsl.Runtime.dw* ConstructDw(global::NORRIRA.Empsl.Runtime.dw* self)
    {
        *(int*)((nint)self + 20) = 0;
        *(sbyte*)((nint)self + 24) = 4;
        return self;
    }

    internal static unsafe void ClearDwChanges(global::NORRIRA.Empsl.Runtime.dw* self)
    {
        byte flags;
        flags = *(byte*)((nint)self + 24);
        // Same rule as ClearDvChanges, applied to the flag at +24 and the int at +20.
        if ((byte)(flags & 8) != 0)
        {
            if ((byte)(flags & 4) == 0)
            {
                *(sbyte*)((nint)self + 24) = (sbyte)(flags | 6);
            }

            *(int*)((nint)self + 20) = 0;
            *(sbyte*)((nint)self + 24) = (sbyte)(*(byte*)((nint)self + 24) & 247);
        }
        else
        {
            *(sbyte*)((nint)self + 24) = (sbyte)(flags & 253);
        }
    }

    /// <summary>
    /// Same as InvalidateDv, at offsets +24 and +20.
    /// </summary>
    internal static unsafe void InvalidateDw(global::NORRIRA.Empsl.Runtime.dw* self)
    {
        byte flags;
        flags = *(byte*)((nint)self + 24);
        if ((byte)(flags & 4) == 0)
        {
            *(sbyte*)((nint)self + 24) = (sbyte)(flags | 6);
        }

        *(int*)((nint)self + 20) = 0;
    }

    /// <summary>
    /// Same pattern as dv, with the int at +256 and the flag at +260.
    /// </summary>
    internal static unsafe global::NORRIRA.Empsl.Runtime.dx* ConstructDx(global::NORRIRA.Empsl.Runtime.dx* self)
    {
        *(int*)((nint)self + 256) = 0;
        *(sbyte*)((nint)self + 260) = 4;
        return self;
    }

    internal static unsafe void ClearDxChanges(global::NORRIRA.Empsl.Runtime.dx* self)
    {
        byte flags;
        flags = *(byte*)((nint)self + 260);
        // Same rule as ClearDvChanges, applied to the flag at +260 and the int at +256.
        if ((byte)(flags & 8) != 0)
        {
            if ((byte)(flags & 4) == 0)
            {
                *(sbyte*)((nint)self + 260) = (sbyte)(flags | 6);
            }

            *(int*)((nint)self + 256) = 0;
            *(sbyte*)((nint)self + 260) = (sbyte)(*(byte*)((nint)self + 260) & 247);
        }
        else
        {
            *(sbyte*)((nint)self + 260) = (sbyte)(flags & 253);
        }
    }

    /// <summary>
    /// Same as InvalidateDv, at offsets +260 and +256.
    /// </summary>
    internal static unsafe void InvalidateDx(global::NORRIRA.Empsl.Runtime.dx* self)
    {
        byte flags;
        flags = *(byte*)((nint)self + 260);
        if ((byte)(flags & 4) == 0)
        {
            *(sbyte*)((nint)self + 260) = (sbyte)(flags | 6);
        }

        *(int*)((nint)self + 256) = 0;
    }

    /// <summary>
    /// Same pattern as dv, with the int at +16 and the flag at +20.
    /// </summary>
    internal static unsafe global::NORRIRA.Empsl.Runtime.dy* ConstructDy(global::NORRIRA.Empsl.Runtime.dy* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)((nint)self + 20) = 4;
        return self;
    }

    internal static unsafe void ClearDyChanges(global::NORRIRA.Empsl.Runtime.dy* self)
    {
        byte flags;
        flags = *(byte*)((nint)self + 20);
        // Same rule as ClearDvChanges, applied to the flag at +20 and the int at +16.
        if ((byte)(flags & 8) != 0)
        {
            if ((byte)(flags & 4) == 0)
            {
                *(sbyte*)((nint)self + 20) = (sbyte)(flags | 6);
            }

            *(int*)((nint)self + 16) = 0;
            *(sbyte*)((nint)self + 20) = (sbyte)(*(byte*)((nint)self + 20) & 247);
        }
        else
        {
            *(sbyte*)((nint)self + 20) = (sbyte)(flags & 253);
        }
    }

    /// <summary>
    /// Same as InvalidateDv, at offsets +20 and +16.
    /// </summary>
    internal static unsafe void InvalidateDy(global::NORRIRA.Empsl.Runtime.dy* self)
    {
        byte flags;
        flags = *(byte*)((nint)self + 20);
        if ((byte)(flags & 4) == 0)
        {
            *(sbyte*)((nint)self + 20) = (sbyte)(flags | 6);
        }

        *(int*)((nint)self + 16) = 0;
    }
}
