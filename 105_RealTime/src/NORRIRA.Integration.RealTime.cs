/*
 * Bridges native COM and ATL objects to a managed peer through a GC handle kept in a raw slot
 * inside the native object. InitializeManagedPeer fills the slot at offset 120 with a new peer,
 * and Activate and Deactivate read a slot at offset 8 through AccessHandleTarget. The handle
 * helpers expect one order: CreateHandle allocates, SetHandleTarget and GetHandleTarget reuse the
 * allocated handle, and FreeHandle releases it. The other helpers wrap VARIANT copying and
 * clearing, reference counting at fixed offsets, and calls that return fixed results.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Initializing the target first means VariantCopy never treats leftover bytes in it as a
    /// VARIANT to clear. A negative HRESULT from the copy goes to _com_issue_error; on success the
    /// same target pointer is returned so calls can be chained.
    /// </summary>
    internal static unsafe fhbe25zc3_* CopyVariant(fhbe25zc3_* target, sjqa_uudvt* varSrc)
    {
        VariantInit((sjqa_uudvt*)target);
        int result = VariantCopy((sjqa_uudvt*)target, varSrc);
        if (result < 0)
        {
            _com_issue_error(result);
        }
        return target;
    }

    internal static unsafe void ClearVariant(fhbe25zc3_* target)
    {
        // Any negative HRESULT is passed to _com_issue_error rather than returned; non-negative
        // results are ignored.
        int result = VariantClear((sjqa_uudvt*)target);
        if (result < 0)
        {
            _com_issue_error(result);
        }
    }

    internal static unsafe char* CopyChars(char* destination, char* source, uint count)
    {
        // count is in UTF-16 chars, and shifting left by one doubles it to bytes, so 5 chars move
        // 10 bytes. memmove allows source and destination to overlap.
        return (char*)memmove(destination, source, count << 1);
    }

    internal static unsafe int ForwardValue(int value)
    {
        return fx5denj0ocealtng46xdwtmebgwv5ddgozz8eazk5vvsi9vn(gb1nprenho4qu_1, 101, value, 0);
    }

    internal static unsafe zyyux8im* GetInnerObject(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        // Returns the same address, self + 120, as GetInnerObjectAlternate and
        // GetInnerObjectFromThis, and the slot that InitializeManagedPeer fills.
        return (zyyux8im*)((nint)self + 120);
    }

    internal static unsafe void AddReference(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        // The count at offset 40 changes atomically, so concurrent AddReference and
        // ReleaseReference calls lose no updates. The new value is discarded.
        InterlockedIncrement((int*)((nint)self + 40));
    }

    internal static unsafe void ReleaseReference(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        InterlockedDecrement((int*)((nint)self + 40));
    }

    internal static unsafe zyyux8im* GetInnerObjectAlternate(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        return (zyyux8im*)((nint)self + 120);
    }

    internal static unsafe zyyux8im* GetInnerObjectFromThis(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        return (zyyux8im*)((nint)self + 120);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReady(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        return jm();
    }

    internal static unsafe void ApplyFlags(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self, [MarshalAs(UnmanagedType.U1)] bool firstFlag, [MarshalAs(UnmanagedType.U1)] bool secondFlag, uint options)
    {
        jl(firstFlag);
        jk(secondFlag);
    }

    internal static unsafe wmn98ur9e0vji6zh* GetModuleState(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        return AfxGetStaticModuleState();
    }

    internal static unsafe tqmuky9y2qzb1oq0mbf1c2q50* GetThis(tqmuky9y2qzb1oq0mbf1c2q50* self)
    {
        return self;
    }

    internal static unsafe ATL.euboz67_y8o5ju3w1dij46znevhuxs0jfu36ttt_gu25btvw3754yjvpr6rzhlq0iatot1yx* GetAtlThis(ATL.euboz67_y8o5ju3w1dij46znevhuxs0jfu36ttt_gu25btvw3754yjvpr6rzhlq0iatot1yx* self)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InitializeManagedPeer(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        // If jj fails, the method returns false before the slot at self + 120 is touched.
        if (!jj((tcb.gwnfyjre0leohzyjl3vj*)self))
        {
            return false;
        }
        // SetHandleTarget only retargets an existing handle, so the slot must already hold one
        // from CreateHandle. The peer is built from self - 8, not self.
        SetHandleTarget((a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg*)((nint)self + 120), new NORRIRA.Integration.RealTime.m40a29xt5ifh8prqn0tecokggq((NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq*)((nint)self - 8)));
        return true;
    }

    internal static unsafe void DestroyControl(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        // he receives a pointer 92 bytes below self, and this step runs before jc receives self
        // itself.
        he((NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq*)((nint)self - 92));
        jc((xazkx4677wo455raygpw904y8*)self);
    }

    internal static unsafe int Activate(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self, short* activeState)
    {
        // state starts at -1; if the peer's Activate returns false, ~(-1) gives 0. So *activeState
        // is -1 on success and 0 on failure, the COM VARIANT_BOOL true/false pair. The method
        // itself always returns 0.
        int state = -1;
        if (!AccessHandleTarget((a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg*)((nint)self + 8)).Activate())
        {
            state = ~state;
        }
        short result = (short)state;
        *activeState = result;
        return 0;
    }

    internal static unsafe int Deactivate(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self)
    {
        AccessHandleTarget((a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg*)((nint)self + 8)).Deactivate();
        return 0;
    }

    internal static unsafe void OnNotification(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self, object sender, System.EventArgs e)
    {
    }

    internal static unsafe void OnSecondaryNotification(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self, object sender, System.EventArgs e)
    {
    }

    internal static unsafe void OnSupplierChanged(NORRIRA.Integration.RealTime.wmb5jw45kckqkc9x6unjtq* self, object sender, NORRIRA.Domain.ServiceModel.ServiceProviderSupplierEventArgs e)
    {
        // Only the supplier identity from the event args is passed on, together with self.
        NORRIRA.IdentityRepository.Identity supplierIdentity = e.SupplierIdentity;
        he(self, supplierIdentity);
    }

    internal static unsafe void DestroyContainer(std.xrto7p_kwvaarl9tr68m0shong6p50allarkj5tne_f0ep43xo3xp4yzk0uyvilljcmvsi4njd6jpcr5ii01rd* self)
    {
        y38qobcbiesqa36wkgvj_hq252mj4dwd5sq1u71dmbnyyzilfat5g49pghxy5hz4cb81ndggx((std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)((nint)self + 16), true, 0u);
    }

    internal static unsafe int DefaultQuery(ATL.euboz67_y8o5ju3w1dij46znevhuxs0jfu36ttt_gu25btvw3754yjvpr6rzhlq0iatot1yx* self, okruo42g* argument)
    {
        // Always reports 0 (S_OK) and ignores argument.
        return 0;
    }

    internal static unsafe int DefaultReset(ATL.euboz67_y8o5ju3w1dij46znevhuxs0jfu36ttt_gu25btvw3754yjvpr6rzhlq0iatot1yx* self)
    {
        return 0;
    }

    internal static unsafe sbyte* GetNameOrNull()
    {
        // Always null, so any caller that uses the result must handle a null name.
        return null;
    }

    internal static unsafe a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg* CreateHandle(a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg* slot, NORRIRA.Integration.RealTime.m40a29xt5ifh8prqn0tecokggq target)
    {
        // GCHandle.Alloc creates a normal handle that keeps target alive until FreeHandle runs.
        // The handle is stored in the slot as a 32-bit int, the format all the other handle
        // helpers read back.
        System.IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(target));
        *(int*)slot = pointer.ToInt32();
        return slot;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg* slot)
    {
        System.IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        // The slot is zeroed after the free so that it no longer holds the released handle value.
        handle.Free();
        *(int*)slot = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg* SetHandleTarget(a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg* slot, NORRIRA.Integration.RealTime.m40a29xt5ifh8prqn0tecokggq target)
    {
        System.IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        // Changes the object the existing handle refers to without allocating a new handle, so the
        // slot's value stays the same.
        handle.Target = target;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe NORRIRA.Integration.RealTime.m40a29xt5ifh8prqn0tecokggq GetHandleTarget(a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg* slot)
    {
        System.IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        // The cast throws InvalidCastException if the handle holds an object of another type.
        return (NORRIRA.Integration.RealTime.m40a29xt5ifh8prqn0tecokggq)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe NORRIRA.Integration.RealTime.m40a29xt5ifh8prqn0tecokggq AccessHandleTarget(a0k0vs8ivj8lc85p3h_k8px1sny4xuvlc69vzl7xkegmcibjfjff0hv9kascmladg* slot)
    {
        // Reads the slot the same way as GetHandleTarget; Activate and Deactivate use this method
        // to reach the peer.
        System.IntPtr pointer = new System.IntPtr(*(int*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (NORRIRA.Integration.RealTime.m40a29xt5ifh8prqn0tecokggq)handle.Target;
    }
}
