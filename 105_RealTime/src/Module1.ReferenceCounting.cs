/*
 * Helpers that read and write fields of native structures at fixed byte offsets, for a string
 * wrapper, variants, a reference-counted owner and a module holding a lock section. Counts at
 * offset 40 of an owner and offset 4 of a module change only through interlocked calls, so
 * concurrent callers don't lose updates. CreateBstr builds a 12-byte record with a system string
 * pointer, a narrow-string slot left at zero and a count of 1, and GetAnsiString fills that slot
 * on first use. The other members forward to native routines or map one enum onto another.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns null when the wrapper holds no record. Otherwise the slot at offset 4 is filled on
    /// the first call from kt applied to the string pointer at offset 0, and later calls reuse it.
    /// Pointers are held as 32-bit ints here, so the layout fits a 32-bit process.
    /// </summary>
    internal static unsafe sbyte* GetAnsiString(adabxvd* bstr)
    {
        adabxvd.Data_t* data = *(adabxvd.Data_t**)bstr;
        if (data == null)
        {
            return null;
        }
        if (*(int*)((byte*)data + 4) == 0)
        {
            *(int*)((byte*)data + 4) = kt(*(int*)data);
        }
        return (sbyte*)*(int*)((byte*)data + 4);
    }

    /// <summary>
    /// With fCopy, the destination is initialized and VariantCopy deep-copies the source, and a
    /// negative HRESULT goes to _com_issue_error. Without it, the 16 bytes are moved raw and the
    /// source's type field is zeroed (VT_EMPTY), so only the destination owns the moved data.
    /// </summary>
    internal static unsafe fhbe25zc3_* AttachVariant(fhbe25zc3_* variant, sjqa_uudvt* varSrc, [MarshalAs(UnmanagedType.U1)] bool fCopy)
    {
        if (fCopy)
        {
            VariantInit((sjqa_uudvt*)variant);
            int hr = VariantCopy((sjqa_uudvt*)variant, varSrc);
            if (hr >= 0)
            {
                return variant;
            }
            _com_issue_error(hr);
        }
        memcpy_s((void*)variant, 16u, (void*)varSrc, 16u);
        *(short*)varSrc = 0;
        return variant;
    }

    internal static unsafe int InvokeWithCode(int value)
    {
        return fx5denj0ocealtng46xdwtmebgwv5ddgozz8eazk5vvsi9vn(gb1nprenho4qu_1, 104, value, 0);
    }

    internal static unsafe zyyux8im* GetEmbeddedObject(NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf* owner)
    {
        // Gives the address of an object stored inline at offset 120, not a separate allocation.
        // GetEmbeddedObjectRef and GetEmbeddedObjectConst return the same address.
        return (zyyux8im*)((byte*)owner + 120);
    }

    internal static unsafe void IncrementReferenceCount(NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf* owner)
    {
        InterlockedIncrement((int*)((byte*)owner + 40));
    }

    internal static unsafe void DecrementReferenceCount(NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf* owner)
    {
        // Only lowers the count at offset 40; nothing is released and the new value is discarded.
        InterlockedDecrement((int*)((byte*)owner + 40));
    }

    internal static unsafe zyyux8im* GetEmbeddedObjectRef(NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf* owner)
    {
        return (zyyux8im*)((byte*)owner + 120);
    }

    internal static unsafe zyyux8im* GetEmbeddedObjectConst(NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf* owner)
    {
        return (zyyux8im*)((byte*)owner + 120);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool QueryState(NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf* owner)
    {
        return jm();
    }

    internal static unsafe void ApplyFlags(NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf* owner, [MarshalAs(UnmanagedType.U1)] bool primary, [MarshalAs(UnmanagedType.U1)] bool secondary, uint reserved)
    {
        // The reserved argument is never read.
        jl(primary);
        jk(secondary);
    }

    internal static unsafe wmn98ur9e0vji6zh* GetModuleState(NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf* owner)
    {
        return AfxGetStaticModuleState();
    }

    internal static unsafe ek9ho4t_b0806svxzas8xatfj* ReturnSelf(ek9ho4t_b0806svxzas8xatfj* instance)
    {
        return instance;
    }

    internal static unsafe sbyte* GetNullString()
    {
        return null;
    }

    internal static unsafe int Dispatch(void* context, dpasr* request, void** result)
    {
        if (context != null)
        {
            // A non-null context goes to one routine; with no context a different routine is
            // called with null.
            return pf713g5jw5vna4huhym6624b004ilv94277lpk0rjewe7ow8nh1dge79lai32simiv76rmxs_g9eiirsshl4pu49cssctus9ev5oh58l(context, request, result);
        }
        return iu6iee25733twnv6ls8j63svq1fksworbeq8z1tkvzagyzi48sxo97xqlhgt190scu4byw3cwe0eewmopq_wap0vxoud3d1aj99he(null, request, result);
    }

    internal static unsafe uint AddReference(ATL.z3c5rthrk6_4lrtmct44u_2lu806hzny2qvy8mz3inz0q079qx59s83epknzz3_* instance)
    {
        // Returns the count after the increment, so the first AddRef on a zero count gives 1.
        return (uint)InterlockedIncrement((int*)((byte*)instance + 40));
    }

    internal static unsafe int InitializeLock(ATL.se636zsogxtv99infp8_64m2c2ift12qgbk7qpyrlkdb9qb7rnhs36aifu6uk1435p* module)
    {
        // The lock section sits inside the module at offset 60.
        ATL.se636zsogxtv99infp8_64m2c2ift12qgbk7qpyrlkdb9qb7rnhs36aifu6uk1435p* section = (ATL.se636zsogxtv99infp8_64m2c2ift12qgbk7qpyrlkdb9qb7rnhs36aifu6uk1435p*)((byte*)module + 60);
        int hr = qxafbgxn2azw6c92onn3vffnfqcd((ATL.wfud7xf35acw2u2q1ys*)section);
        // Any success HRESULT sets the flag byte at offset 24 and is reported as 0, while a
        // failure code is returned unchanged with the flag untouched.
        if (hr >= 0)
        {
            *(sbyte*)((byte*)section + 24) = 1;
            return 0;
        }
        return hr;
    }

    internal static unsafe int EnterInner(ATL.se636zsogxtv99infp8_64m2c2ift12qgbk7qpyrlkdb9qb7rnhs36aifu6uk1435p* module)
    {
        // EnterInner and LeaveInner both act on the object at offset 16, so each enter needs a
        // matching leave.
        return ix((tcb.omerf1jpb9mktbaln9*)((byte*)module + 16));
    }

    internal static unsafe uint IncrementCounter(ATL.se636zsogxtv99infp8_64m2c2ift12qgbk7qpyrlkdb9qb7rnhs36aifu6uk1435p* module)
    {
        return (uint)InterlockedIncrement((int*)((byte*)module + 4));
    }

    internal static unsafe zyyux8im* GetStoredObject(ATL.mhkf2rfsaxidmhl9700l4cqyu69by96c3t8ndi_y6_47cj1puv8vum5y5iwyceq83cgv8_zh* holder)
    {
        // The stored object's pointer is read from the 32-bit field at offset 40.
        return (zyyux8im*)*(int*)((byte*)holder + 40);
    }

    internal static unsafe void ForwardRelease(ATL.mhkf2rfsaxidmhl9700l4cqyu69by96c3t8ndi_y6_47cj1puv8vum5y5iwyceq83cgv8_zh* holder)
    {
        c9lbp_rkum2qohtn13uc_mczxpomiomoo18fo3eqigk93bnoo4vk346((NORRIRA.Integration.RealTime.e45oy2sci9dtdp8buhmarf*)holder);
    }

    internal static unsafe void LeaveInner(ATL.se636zsogxtv99infp8_64m2c2ift12qgbk7qpyrlkdb9qb7rnhs36aifu6uk1435p* module)
    {
        iw((tcb.omerf1jpb9mktbaln9*)((byte*)module + 16));
    }

    internal static unsafe adabxvd* CreateBstr(adabxvd* bstr, char* text)
    {
        // This is E_OUTOFMEMORY, the HRESULT for a failed allocation.
        const int outOfMemory = -2147024882;
        // Record layout: string pointer at 0, narrow-string slot at 4, count at 8.
        adabxvd.Data_t* data = (adabxvd.Data_t*)@new(12u);
        bool constructed = false;
        adabxvd.Data_t* result;
        try
        {
            if (data != null)
            {
                *(int*)((byte*)data + 4) = 0;
                *(int*)((byte*)data + 8) = 1;
                char* allocated = SysAllocString(text);
                *(int*)data = (int)allocated;
                // A null result is an error only when text was given, because null text yields a
                // null string.
                if (allocated == null && text != null)
                {
                    _com_issue_error(outOfMemory);
                }
                result = data;
            }
            else
            {
                result = null;
            }
            // If anything in the try throws, this flag stays false and the finally frees the
            // record, so it doesn't leak.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)data);
            }
        }
        *(adabxvd.Data_t**)bstr = result;
        // A failed record allocation is reported only after the wrapper has been set to null.
        if (result == null)
        {
            _com_issue_error(outOfMemory);
        }
        return bstr;
    }

    internal static bnbba0zn MapChannelCategory(NORRIRA.DataModel.ChannelCategory category)
    {
        switch (category)
        {
            case NORRIRA.DataModel.ChannelCategory.Audio:
                return bnbba0zn.Audio;
            case NORRIRA.DataModel.ChannelCategory.Video:
                return bnbba0zn.Video;
            case NORRIRA.DataModel.ChannelCategory.Data:
                return bnbba0zn.Data;
            case NORRIRA.DataModel.ChannelCategory.Control:
                return bnbba0zn.Control;
            // Any value other than the four listed maps to the zero value of bnbba0zn.
            default:
                return default(bnbba0zn);
        }
    }
}
