/*
 * Bridges native, COM-style structures to managed domain objects and supplies the low-level
 * helpers those structures use. Helpers treat 32-bit integers as pointers, for vector-like buffers
 * and their iterators, node copies and raw range moves. VARIANT helpers, critical-section lock
 * helpers and atomic counters cover the native side. Native objects reach managed route readers,
 * probe descriptors and service provider information through a GCHandle slot at byte offset 36.
 * That slot must be allocated (dmj, dnx) before its target is set or read, and freed (dmk, dny)
 * exactly once at the end. The COM-style methods read or call the managed object, write results
 * through out pointers and return 0; managed exceptions are not turned into HRESULTs.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies *_V0 into *_Ptr when _Ptr is not null; the first argument is never read. The
    /// constructed flag is set only after the copy. If the assignment throws, the finally block
    /// calls delete with the saved pointer and the target. On success nothing is freed and the
    /// caller keeps ownership of _Ptr.
    /// </summary>
    internal static void dgl(std.ja* _Al, NORRIRA_IdentityRepository.ProducerIdentity* _Ptr, NORRIRA_IdentityRepository.ProducerIdentity* _V0)
    {
        NORRIRA_IdentityRepository.ProducerIdentity* _V1 = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_V1, (void*)_Ptr);
            }
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dgn(std.iz* _Left, std.iz* _Right) {
        return true;
    }

    /// <summary>
    /// Empty: nothing is destroyed at _Ptr, and neither argument is read.
    /// </summary>
    internal static void dgo(std.jm* _Al, std.jl** _Ptr) {
    }

    /// <summary>
    /// Returns a default tag that carries no data. Only its type matters, to pick overloads that
    /// take a scalar-pointer tag, such as dfk and dhs.
    /// </summary>
    internal static std._Scalar_ptr_iterator_tag dgp(NORRIRA_IdentityRepository.ProducerIdentity* first, NORRIRA_IdentityRepository.ProducerIdentity* last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return (tag);
    }

    /// <summary>
    /// Empty: destroying this range of elements is a no-op.
    /// </summary>
    internal static void dfk(NORRIRA_IdentityRepository.ProducerIdentity* _First, NORRIRA_IdentityRepository.ProducerIdentity* _Last, std.jc* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }

    /// <summary>
    /// Moves [_First, _Last) to _Dest with memmove, so overlapping source and destination are
    /// handled, and returns the address just past the last byte written. The byte count is the span
    /// rounded down to a multiple of 4: a 12-byte span gives (12 &gt;&gt; 2) * 4 = 12, a 10-byte
    /// span gives 8. An empty range copies nothing and returns _Dest.
    /// </summary>
    internal static NORRIRA_IdentityRepository.ProducerIdentity* dgq(NORRIRA_IdentityRepository.ProducerIdentity* _First, NORRIRA_IdentityRepository.ProducerIdentity* _Last, NORRIRA_IdentityRepository.ProducerIdentity* _Dest, std.jc* _Al) {
        uint _Num = (uint)(int)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (NORRIRA_IdentityRepository.ProducerIdentity*)((byte*)memmove((void*)_Dest, (void*)_First, _Num) + (int)_Num);
    }

    internal static sbyte* dgr(sbyte* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Empty: nothing at _Ptr is destroyed.
    /// </summary>
    internal static void dgs(std.jm* _Al, std.jw* _Ptr) {
    }

    internal static std.jl** dgt(std.jl** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same copy-then-guard pattern as dgl, applied to a slot that holds a node pointer: copy *_V0
    /// into *_Ptr if _Ptr is not null, and call delete on both pointers only if the copy throws.
    /// </summary>
    internal static void dgu(std.jm* _Al, std.jl** _Ptr, std.jl** _V0) {
        std.jl** _V1 = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_V1, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Reads the first 32-bit word of _Right and returns it as an interface pointer. A zero word
    /// raises a COM error through _com_issue_error with a fixed HRESULT, so callers never get null
    /// back.
    /// </summary>
    internal static tcb.IEEMsgServerEx* dgw(ia* _Right) {
        uint _Tmp = (uint)*(int*)_Right;
        if (_Tmp == 0u)
        {
            _com_issue_error(-2147467261);
        }

        return (tcb.IEEMsgServerEx*)_Tmp;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dgx(ia* _Right, int __unnamed001) {
        if (__unnamed001 != 0)
        {
            _com_issue_error(-2147467261);
        }

        return *(int*)_Right != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dhc(ia* _Right, int __unnamed001) {
        if (__unnamed001 != 0)
        {
            _com_issue_error(-2147467261);
        }

        return *(int*)_Right == 0;
    }

    internal static sbyte** dhf(sbyte** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Returns an empty non-scalar-pointer tag; as with dgp, only its type is used, for overload
    /// selection.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag dhg(std.hs* first, ia** last) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return (tag);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dhi(std.it* left, std.it* right) {
        return true;
    }

    internal static std._Nonscalar_ptr_iterator_tag dhk(std.ht* first, NORRIRA_IdentityRepository.ProducerIdentity** last) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return (tag);
    }

    /// <summary>
    /// Same copy-then-guard pattern as dgl: copy when _Ptr is not null, and call delete on the
    /// saved pointer and the target only if the copy throws.
    /// </summary>
    internal static void dhm(std.ja* _Al, NORRIRA_IdentityRepository.ProducerIdentity* _Ptr, NORRIRA_IdentityRepository.ProducerIdentity* _V0) {
        NORRIRA_IdentityRepository.ProducerIdentity* _V1 = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_V1, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Reads neither of the last two arguments. Passes the first argument and the address 16 bytes
    /// into _Rootnode, reinterpreted as std.jw*, to dik.
    /// </summary>
    internal static std.jl* dho(std.ik* __unnamed000, std.jl* _Rootnode, std.hu __unnamed001, std.hx __unnamed002) {
        return dik((std.iq*)__unnamed000, (std.jw*)((byte*)_Rootnode + 16));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dhp(std.jm* left, std.jm* right) {
        // Always returns true for any two objects of this type.
        return true;
    }

    /// <summary>
    /// Empty: nothing at _Ptr is destroyed.
    /// </summary>
    internal static void dhq(std.jm* __unnamed000, std.jl** _Ptr) {
    }

    internal static NORRIRA_IdentityRepository.ProducerIdentity* dhr(NORRIRA_IdentityRepository.ProducerIdentity* pointer) {
        // Always returns null and ignores the argument.
        return null;
    }

    /// <summary>
    /// Same byte-count and memmove computation as dgq; the last three arguments are not read. For
    /// example, _First = 0x1000 and _Last = 0x1008 copy 8 bytes and return _Dest + 8.
    /// </summary>
    internal static NORRIRA_IdentityRepository.ProducerIdentity* dhs(NORRIRA_IdentityRepository.ProducerIdentity* _First, NORRIRA_IdentityRepository.ProducerIdentity* _Last, NORRIRA_IdentityRepository.ProducerIdentity* _Dest, std.jc* __unnamed003, NORRIRA_IdentityRepository.ProducerIdentity* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
        uint _Num = (uint)(int)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (NORRIRA_IdentityRepository.ProducerIdentity*)((byte*)memmove((void*)_Dest, (void*)_First, _Num) + (int)_Num);
    }

    internal static void dht(std.jm* __unnamed000, std.jw* _Ptr) {
    }

    /// <summary>
    /// Same copy-then-guard pattern as dgu for node-pointer slots.
    /// </summary>
    internal static void dhu(std.jm* __unnamed000, std.jl** _Ptr, std.jl** _V0) {
        std.jl** _V1 = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_V1, (void*)_Ptr);
            }
        }
    }

    internal static ia* dhv(std.hs* self) {
        // The iterator's first 32-bit word holds the element address; it is read and returned as a
        // pointer.
        return (ia*)*(int*)self;
    }

    internal static std.hs* dhw(std.hs* self) {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dhx(std.hs* self, std.hs* _Right) {
        // Iterators compare unequal only when their stored addresses differ; nothing else in the
        // objects is looked at.
        return *(int*)self != *(int*)_Right;
    }

    internal static NORRIRA_IdentityRepository.ProducerIdentity* dhy(std.ht* self) {
        // Same dereference as dhv for the std.ht iterator: its first word is the element address.
        return (NORRIRA_IdentityRepository.ProducerIdentity*)*(int*)self;
    }

    internal static std.ht* dhz(std.ht* self) {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dia(std.ht* self, std.ht* _Right) {
        // True when the two std.ht iterators hold different addresses.
        return *(int*)self != *(int*)_Right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dib(std.hs* self, std.hs* _Right) {
        // Equality for std.hs iterators: true only when both hold the same address.
        return *(int*)self == *(int*)_Right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dic(std.ht* self, std.ht* _Right) {
        // Equality for std.ht iterators, by stored address only.
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Empty: copying iterator bookkeeping is a no-op for this type.
    /// </summary>
    internal static void did(std.hs* self, std.hs* other) {
    }

    internal static void die(std.ht* self, std.ht* other) {
    }

    /// <summary>
    /// Copies *_V0 into *_Ptr when _Ptr is not null. Unlike dgl, nothing is freed if the copy
    /// throws.
    /// </summary>
    internal static void dih(std.jc* __unnamed000, NORRIRA_IdentityRepository.ProducerIdentity* _Ptr, NORRIRA_IdentityRepository.ProducerIdentity* _V0) {
        if (_Ptr != null) {
            *_Ptr = *_V0;
        }
    }

    /// <summary>
    /// Empty: destroying the element at _Ptr does nothing.
    /// </summary>
    internal static void dii(std.jc* __unnamed000, NORRIRA_IdentityRepository.ProducerIdentity* _Ptr) {
    }

    internal static void dim(std.iq* __unnamed000, std.jl* _Pnode) {
        // Frees the node with delete; the first argument is not used.
        delete((void*)_Pnode);
    }

    internal static ia* din(ia* _Arg) {
        return _Arg;
    }

    internal static ia* dip(ia* _Arg) {
        return _Arg;
    }

    internal static NORRIRA_IdentityRepository.ProducerIdentity* dir(NORRIRA_IdentityRepository.ProducerIdentity* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Plain copy into _Ptr, skipped when _Ptr is null, with no cleanup on failure.
    /// </summary>
    internal static void dis(std.ja* __unnamed000, NORRIRA_IdentityRepository.ProducerIdentity* _Ptr, NORRIRA_IdentityRepository.ProducerIdentity* _V0) {
        if (_Ptr != null) {
            *_Ptr = *_V0;
        }
    }

    /// <summary>
    /// Empty destroy for this element type.
    /// </summary>
    internal static void dit(std.ja* __unnamed000, NORRIRA_IdentityRepository.ProducerIdentity* _Ptr) {
    }

    internal static std.jw* div(std.jw* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same null-checked copy as dis, reached through the self argument.
    /// </summary>
    internal static void diz(std.ja* self, NORRIRA_IdentityRepository.ProducerIdentity* _Ptr, NORRIRA_IdentityRepository.ProducerIdentity* _Val) {
        if (_Ptr != null) {
            *_Ptr = *_Val;
        }
    }

    internal static void djb(std.ja* self, NORRIRA_IdentityRepository.ProducerIdentity* _Ptr) {
    }

    /// <summary>
    /// Writes a 16-bit type tag at offset 0 and stores the pointer returned by fqa(pSrc) at offset
    /// 8, the variant's value field.
    /// </summary>
    internal static _variant_t* dll(_variant_t* self, sbyte* pSrc) {
        *(short*)self = 8;
        *(char**)((byte*)self + 8) = fqa(pSrc);
        return self;
    }

    internal static _variant_t* dll(_variant_t* self, int iSrc) {
        *(short*)self = 22;
        *(int*)((byte*)self + 8) = iSrc;
        return self;
    }

    internal static _variant_t* dll(_variant_t* self, char* pSrc) {
        *(short*)self = 8;
        char* bstr = SysAllocString(pSrc);
        *(char**)((byte*)self + 8) = bstr;
        // A null result is an error only when pSrc is not null. A null pSrc leaves a null string
        // pointer stored, with no error raised.
        if ((bstr == null) && (pSrc != null))
        {
            _com_issue_error(-2147024882);
        }

        return self;
    }

    internal static uint dlm(_bstr_t.Data_t* self) {
        // Returns the 32-bit field at offset 8 of the string data block, reinterpreted as
        // unsigned.
        return (uint)*(int*)((byte*)self + 8);
    }

    internal static _variant_t* dll(_variant_t* self, tagVARIANT* varSrc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fCopy) {
        // With fCopy true, the variant is initialised and then deep-copied with VariantCopy, and a
        // negative HRESULT raises a COM error. With fCopy false, the contents are moved instead.
        if (fCopy)
        {
            VariantInit((tagVARIANT*)self);
            int hr = VariantCopy((tagVARIANT*)self, varSrc);
            if (hr < 0)
            {
                _com_issue_error(hr);
            }
        }
        else
        {
            // Raw move of exactly 16 bytes, the variant size this code assumes. The source's type
            // tag is then zeroed, so clearing the source later does not release what self now
            // holds.
            memcpy_s((void*)self, 16u, (void*)varSrc, 16u);
            *(short*)varSrc = 0;
        }

        return self;
    }

    internal static int dlp(ATL.CComCriticalSection* self) {
        // Leaves the critical section at the start of self. Callers must pair this with an earlier
        // dls on the same thread; it always returns 0.
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    internal static void dlq(ATL.cg* self) {
        // The critical section lives 4 bytes into this object; dlu enters the same one.
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)self + 4));
    }

    internal static int dls(ATL.CComCriticalSection* self) {
        // Blocks until the critical section at self is acquired, then returns 0; dlp releases it.
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    internal static int dlt(ATL.CComSafeDeleteCriticalSection* self) {
        // Enters the critical section at the start of self and always returns 0.
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    internal static void dlu(ATL.cg* self) {
        // Enters the critical section at offset 4, matching dlq.
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)self + 4));
    }

    internal static _variant_t* dlv(_variant_t* self, _variant_t* varSrc) {
        // Unlike the copying overload of dll, there is no VariantInit first, so self must already
        // hold a valid variant; VariantCopy clears it before copying. A negative HRESULT raises a
        // COM error.
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }

        return self;
    }

    internal static void dlw(_variant_t* self) {
        // Clears the variant; any HRESULT from VariantClear is not checked.
        VariantClear((tagVARIANT*)self);
    }

    internal static void dlx(int hr) {
        // HRESULTs with the failure bit set (negative values) are raised as COM errors; zero and
        // positive codes pass silently.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static _variant_t* dll(_variant_t* self, _variant_t* varSrc) {
        // Initialises self before copying, so its earlier bytes are ignored. dlv, by contrast,
        // needs an existing valid variant in self.
        VariantInit((tagVARIANT*)self);
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }

        return self;
    }

    internal static IEEProbeDescriptor* dma(IEEProbeDescriptor* self) {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dmc(NORRIRA.Integration.PostProcessing.ProbeDescriptor* self) {
        // Always returns true; the object's state is not examined.
        return true;
    }

    internal static void dmd(NORRIRA.Integration.PostProcessing.ProbeDescriptor* self) {
        // Sets the handle's target at offset 36 to null. The handle itself stays allocated, so dmk
        // is still needed to free it.
        dml((lb*)((byte*)self + 36), null);
    }

    internal static void dme(NORRIRA.Integration.PostProcessing.ProbeDescriptor* self, NORRIRA.Domain.Components.IProbeDescriptor probeDescriptor) {
        // Stores probeDescriptor as the target of the handle at offset 36. The slot must already
        // hold a handle from dmj.
        dml((lb*)((byte*)self + 36), probeDescriptor);
    }

    internal static int dmg(NORRIRA.Integration.PostProcessing.ProbeDescriptor* self, int* pProbeIdentity) {
        *pProbeIdentity = (int)dmm((lb*)((byte*)self + 36)).ProbeIdentity;
        return 0;
    }

    internal static lb* dmj(lb* self, NORRIRA.Domain.Components.IProbeDescriptor value) {
        // Allocates a normal GCHandle, which keeps value reachable, and stores the handle's
        // pointer in the slot. Each dmj must be matched by exactly one dmk.
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(void**)self = handle.ToPointer();
        return self;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void dmk(lb* self) {
        // Frees the handle and nulls the slot. Calling it again on the nulled slot throws
        // InvalidOperationException, because a zero IntPtr cannot be converted to a GCHandle.
        IntPtr handleValue = new IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handleValue;
        handle.Free();
        *(void**)self = null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static lb* dml(lb* self, NORRIRA.Domain.Components.IProbeDescriptor value) {
        // Replaces the handle's target without allocating a new handle, so this needs a slot
        // already set up by dmj.
        IntPtr handleValue = new IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handleValue;
        handle.Target = (object)value;
        return self;
    }

    [System.Security.SecuritySafeCritical]
    internal static NORRIRA.Domain.Components.IProbeDescriptor dmm(lb* self) {
        // Returns the handle's current target; after dmd has run, that is null.
        IntPtr handleValue = new IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handleValue;
        return (NORRIRA.Domain.Components.IProbeDescriptor)handle.Target;
    }

    internal static IUnknown* dmv(NORRIRA.Integration.PostProcessing.RouteReader* self) {
        // Returns self unchanged as IUnknown, so the interface used here starts at offset 0 of the
        // object; dmw and dmx do the same.
        return (IUnknown*)self;
    }

    internal static IUnknown* dmw(NORRIRA.Integration.PostProcessing.RouteReader* self) {
        return (IUnknown*)self;
    }

    internal static IUnknown* dmx(NORRIRA.Integration.PostProcessing.RouteReader* self) {
        return (IUnknown*)self;
    }

    internal static void dmz(NORRIRA.Integration.PostProcessing.Content* self) {
        // Atomically increments the 32-bit counter at offset 4; dna decrements it.
        InterlockedIncrement((int*)((byte*)self + 4));
    }

    internal static void dna(NORRIRA.Integration.PostProcessing.Content* self) {
        InterlockedDecrement((int*)((byte*)self + 4));
    }

    internal static tcl.BaseObjectContainer* dnd(tcl.BaseObjectContainer* self, tcl.BaseObjectContainer* other) {
        // Copies the base part through frx and returns self for chaining.
        frx((tcl.RCObject*)self, (tcl.RCObject*)other);
        return self;
    }

    internal static void* dne(tcl.BaseObjectContainer* self, uint flags) {
        // Runs frw on the object first. Memory is freed only when bit 0 of flags is set: flags 0
        // tears down in place, flags 1 also calls delete. The same address is returned either way
        // and must not be dereferenced after freeing.
        frw(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static IEERouteReader* dni(IEERouteReader* self) {
        return self;
    }

    internal static void dnk(NORRIRA.Integration.PostProcessing.RouteReader* self, NORRIRA.Domain.Route.IRouteReader reader) {
        // Stores reader as the target of the handle slot at offset 36; the slot must already be
        // allocated by dnx.
        dnz((lc*)((byte*)self + 36), reader);
    }

    internal static void dnl(NORRIRA.Integration.PostProcessing.RouteReader* self) {
        lc* readerHandle = (lc*)((byte*)self + 36);
        // The reader is disposed only if it implements IDisposable. A null target makes the cast
        // yield null, so nothing is disposed.
        System.IDisposable routeReader = (object)doa(readerHandle) as System.IDisposable;
        if (routeReader != null)
        {
            routeReader.Dispose();
        }

        // Clears the target after disposal, but leaves the handle allocated for dny to free.
        dnz(readerHandle, null);
    }

    internal static int dnm(NORRIRA.Integration.PostProcessing.RouteReader* self) {
        // dnm, dnn, dno and dnp each forward one call (Load, Stop, Reset, Close) to the managed
        // reader and return 0. Exceptions, including a null target, propagate to the caller.
        dob((lc*)((byte*)self + 36)).Load();
        return 0;
    }

    internal static int dnn(NORRIRA.Integration.PostProcessing.RouteReader* self) {
        dob((lc*)((byte*)self + 36)).Stop();
        return 0;
    }

    internal static int dno(NORRIRA.Integration.PostProcessing.RouteReader* self) {
        dob((lc*)((byte*)self + 36)).Reset();
        return 0;
    }

    internal static int dnp(NORRIRA.Integration.PostProcessing.RouteReader* self) {
        dob((lc*)((byte*)self + 36)).Close();
        return 0;
    }

    internal static int dns(NORRIRA.Integration.PostProcessing.RouteReader* self, int* ppRouteReader) {
        // Allocates 16 bytes for an ObjectContainer that fml builds around the current reader. The
        // container's address, truncated to 32 bits, is written to *ppRouteReader.
        NORRIRA.Core.Interop.ObjectContainer* memory = (NORRIRA.Core.Interop.ObjectContainer*)@new(16u);
        bool constructed = false;
        NORRIRA.Core.Interop.ObjectContainer* container;
        try {
            if (memory != null) {
                container = fml(memory, (object)doa((lc*)((byte*)self + 36)));
            }
            else {
                // If @new returned null, 0 ends up in *ppRouteReader and no container is built.
                container = null;
            }
            constructed = true;
        }
        finally
        {
            // When fml throws, constructed is still false, so the raw memory is freed before the
            // exception continues.
            if (!constructed)
            {
                delete((void*)memory);
            }
        }

        *ppRouteReader = (int)container;
        return 0;
    }

    internal static int dnt(NORRIRA.Integration.PostProcessing.RouteReader* self, IUnknown** ppSystemInformation) {
        *(int*)ppSystemInformation = (int)fcy(dob((lc*)((byte*)self + 36)).SystemInformation);
        return 0;
    }

    internal static int dnu(NORRIRA.Integration.PostProcessing.RouteReader* self, IEnumUnknown** ppEnumerator) {
        *(int*)ppEnumerator = (int)etb(dob((lc*)((byte*)self + 36)).ServiceProviders);
        return 0;
    }

    internal static int dnv(NORRIRA.Integration.PostProcessing.RouteReader* self, int* pCount) {
        *pCount = dob((lc*)((byte*)self + 36)).ElementCount;
        return 0;
    }

    internal static int dnw(NORRIRA.Integration.PostProcessing.RouteReader* self, short* pHasTrack) {
        NORRIRA.IdentityRepository.Identity identity = dob((lc*)((byte*)self + 36)).Identity;
        // Looks up the position provider for the reader's identity through the DomainResolver
        // singleton. An instance of another type throws InvalidCastException; a null provider
        // throws NullReferenceException.
        NORRIRA.Domain.Components.IPositionProvider positionProvider = ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).PositionManager.GetPositionProvider(identity);
        // The managed bool becomes -1 for true and 0 for false, the COM VARIANT_BOOL values.
        short _Tmp = (short)(positionProvider.HasTrack ? -1 : 0);
        *pHasTrack = _Tmp;

        return 0;
    }

    internal static lc* dnx(lc* self, NORRIRA.Domain.Route.IRouteReader value) {
        // Same handle allocation as dmj, for route readers; each call needs exactly one later dny.
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(void**)self = handle.ToPointer();
        return self;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void dny(lc* self) {
        // Frees the route-reader handle and nulls the slot; a second call throws because the slot
        // is zero.
        IntPtr handleValue = new IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handleValue;
        handle.Free();
        *(void**)self = null;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static lc* dnz(lc* self, NORRIRA.Domain.Route.IRouteReader value) {
        // Swaps the handle's target without reallocating; dnk and dnl use it to set and clear the
        // reader.
        IntPtr handleValue = new IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handleValue;
        handle.Target = (object)value;
        return self;
    }

    [System.Security.SecuritySafeCritical]
    internal static NORRIRA.Domain.Route.IRouteReader doa(lc* self) {
        // doa and dob return the same handle target the same way; callers use doa where a null
        // result is checked and dob for direct member calls.
        IntPtr handleValue = new IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handleValue;
        return (NORRIRA.Domain.Route.IRouteReader)handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static NORRIRA.Domain.Route.IRouteReader dob(lc* self) {
        IntPtr handleValue = new IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handleValue;
        return (NORRIRA.Domain.Route.IRouteReader)handle.Target;
    }

    internal static uint dod(ATL.ld* self) {
        // Returns the counter value after the atomic increment.
        return (uint)InterlockedIncrement((int*)((byte*)self + 4));
    }

    internal static IUnknown* doz(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self) {
        // Returns self as IUnknown; dpc and dpd do the same.
        return (IUnknown*)self;
    }

    internal static void dpa(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self) {
        // Atomic increment and matching decrement of the counter at offset 4.
        InterlockedIncrement((int*)((byte*)self + 4));
    }

    internal static void dpb(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self) {
        InterlockedDecrement((int*)((byte*)self + 4));
    }

    internal static IUnknown* dpc(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self) {
        return (IUnknown*)self;
    }

    internal static IUnknown* dpd(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self) {
        return (IUnknown*)self;
    }

    internal static TelraRex* dpg(TelraRex* self, TelraRex* other) {
        // Returns self without copying anything from other.
        return self;
    }

    internal static int dpk(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self) {
        // Does nothing and always reports success.
        return 0;
    }

    internal static void dpl(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self) {
        // Clears the service provider information target in the slot at offset 36; dpn sets it.
        cyh((il*)((byte*)self + 36), null);
    }

    internal static void dpn(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self, NORRIRA.Domain.Route.IServiceProviderInformation serviceProviderInformation) {
        cyh((il*)((byte*)self + 36), serviceProviderInformation);
    }

    internal static int dpq(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self, int* pIdentity) {
        *pIdentity = ((NORRIRA.IdentityRepository.CompoundIdentity)cyj((il*)((byte*)self + 36)).Model).SurrogateIdentity;
        return 0;
    }

    internal static int dpv(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self, int channelCategory, short* pExists) {
        *pExists = 0;
        System.Collections.Generic.IEnumerator<NORRIRA.Domain.Route.IServiceProviderChannelInformation> serviceProviderChannel = cyj((il*)((byte*)self + 36)).ServiceProviderChannels.GetEnumerator();
        try
        {
            while (serviceProviderChannel.MoveNext())
            {
                // Stops at the first channel whose category equals the argument. For categories
                // {2, 5} and channelCategory 5, *pExists becomes -1 on the second element.
                if ((int)serviceProviderChannel.Current.ChannelCategory == channelCategory)
                {
                    *pExists = -1;
                    break;
                }
            }
        }
        finally
        {
            // The enumerator is disposed even if Current or ChannelCategory throws.
            if (serviceProviderChannel != null)
            {
                serviceProviderChannel.Dispose();
            }
        }

        return 0;
    }

    internal static int dpw(NORRIRA.Integration.PostProcessing.ServiceProviderInformation* self, char** pPhoneNumber) {
        // Returns 0 without writing *pPhoneNumber, so the caller's value is left as it was.
        return 0;
    }

    internal static uint dqd(ATL.ls* self) {
        // Returns the counter at offset 4 after the atomic increment.
        return (uint)InterlockedIncrement((int*)((byte*)self + 4));
    }

    internal static void dqg(std.lt* self) {
        // Teardown goes entirely through dqo.
        dqo(self);
    }

    internal static std.lu* dqh(std.lt* self, std.lu* result) {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static std.lu* dqi(std.lt* self, std.lu* result) {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    internal static uint dqj(std.lt* self) {
        // Element count from the two addresses: start 0x2000 and end 0x200C give 12 >> 2 = 3
        // elements.
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 2);
    }

    internal static MobileSystemEnum* dqk(std.lv* self) {
        // dqk, dql and dqm dereference, step by 4 bytes and compare by address, like the dhv
        // family.
        return (MobileSystemEnum*)*(int*)self;
    }

    internal static std.lv* dql(std.lv* self) {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dqm(std.lv* self, std.lv* _Right) {
        return *(int*)self != *(int*)_Right;
    }

    internal static void dqo(std.lt* self) {
        // Frees only when a buffer exists. All three words (start, end, capacity end) are then
        // zeroed, so a second call does nothing and the count reads 0.
        if (*(int*)self != 0)
        {
            fqq((std._Container_base0*)self);
            delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dqp(std.lv* self, std.lv* _Right) {
        // Iterators are equal when their addresses match.
        return *(int*)self == *(int*)_Right;
    }

    internal static std.lu* dqq(std.lu* self, MobileSystemEnum* _Parg, std._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Empty: the elements in the range need no destruction.
    /// </summary>
    internal static void dqr(std.lt* self, MobileSystemEnum* _First, MobileSystemEnum* _Last) {
    }

    internal static std.lx* dqs(std.lw* self, std.lx* result) {
        // Returns result unchanged; self is not read.
        return result;
    }

    internal static void dqt(std.lx* self, MobileSystemEnum* _Ptr, uint _Count) {
        // Frees the buffer with delete; the element count is not used.
        delete((void*)_Ptr);
    }

    internal static std.lv* dqu(std.lv* self, MobileSystemEnum* _Parg, std._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static void dqv(std.lv* self, std.lv* other) {
    }

    internal static void dqw(std.ma* self, MobileSystemEnum* _Ptr, uint __unnamed001) {
        // Frees the buffer and ignores the count.
        delete((void*)_Ptr);
    }

    internal static std.lx* dqx(std.lx* self) {
        return self;
    }

    internal static std.ma* dqy(std.ma* self) {
        return self;
    }

    /// <summary>
    /// Empty range destruction, with and without the tag argument.
    /// </summary>
    internal static void drd(MobileSystemEnum* _First, MobileSystemEnum* _Last, std.lx* _Al) {
    }

    internal static std._Scalar_ptr_iterator_tag drk(MobileSystemEnum* first, MobileSystemEnum* last) {
        // Empty scalar tag, used only to pick the tagged drd overload.
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return (tag);
    }

    internal static void drd(MobileSystemEnum* _First, MobileSystemEnum* _Last, std.lx* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }

    internal static void drl(COleSafeArray* self) {
        // Both drl and drm clear the held variant through VariantClear.
        VariantClear((tagVARIANT*)self);
    }

    internal static void drm(COleSafeArray* self) {
        VariantClear((tagVARIANT*)self);
    }

    internal static COleSafeArray* drn(COleSafeArray* self) {
        // AfxSafeArrayInit prepares the object, then the type tag is zeroed so it starts empty.
        AfxSafeArrayInit(self);
        *(short*)self = 0;
        return self;
    }

    internal static std._Ignore* dro(std._Ignore* self) {
        return self;
    }

    internal static std.mh* drp(std.mh* self) {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.mh* drp(std.mh* self, std.mh* other) {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool drq(std.mh* self, std.mh* other) {
        // Always returns false, whatever the arguments.
        return false;
    }

    internal static int drr(int bRegister) {
        // Passes bRegister to ehr along with afo and a fixed resource value, and returns ehr's
        // result unchanged.
        return ehr(afo, 101, bRegister, 0);
    }

    internal static IUnknown* drs(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self) {
        // The IUnknown for this object sits 120 bytes in, not at its start; drv and drw return the
        // same address.
        return (IUnknown*)((byte*)self + 120);
    }

    internal static void drt(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self) {
        // Atomic increment of the counter at offset 40; dru decrements it.
        InterlockedIncrement((int*)((byte*)self + 40));
    }

    internal static void dru(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self) {
        InterlockedDecrement((int*)((byte*)self + 40));
    }

    internal static IUnknown* drv(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self) {
        return (IUnknown*)((byte*)self + 120);
    }

    internal static IUnknown* drw(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self) {
        return (IUnknown*)((byte*)self + 120);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool drz(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self) {
        // Returns fsr's result; self is not read.
        return fsr();
    }

    internal static void dsa(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool active, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cipher, uint level) {
        // Forwards active to fsq, then cipher to fsp; level is not read.
        fsq(active);
        fsp(cipher);
    }

    internal static AFX_MODULE_STATE* dsb(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self) {
        // Returns the static module state; self is not used.
        return AfxGetStaticModuleState();
    }

    internal static ATL.mi* dsh(ATL.mi* self) {
        return self;
    }

    internal static IPersistStorage* dsk(IPersistStorage* self) {
        return self;
    }

    internal static IPersist* ctb(IPersist* self) {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dsm(NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager* self) {
        // The base component initialisation through fso runs first. If it fails, the method
        // returns false and no sink is created.
        if (!fso((tcb.IEEBaseComponentImpl*)self))
        {
            return false;
        }

        // The sink is built around the address 8 bytes before self, and dtr stores it in the field
        // at offset 132.
        dtr((ms*)((byte*)self + 132), new NORRIRA.Integration.PostProcessing.ServiceProviderInformationManagerSink((NORRIRA.Integration.PostProcessing.ServiceProviderInformationManager*)((byte*)self - 8)));
        return true;
    }
}
