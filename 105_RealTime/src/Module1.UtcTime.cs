/*
 * Lets native-layout code keep managed objects in raw slots and reach fields of native structures
 * at fixed byte offsets. A slot holds a GCHandle stored as a 32-bit int: CreateUtcTimeHandle fills
 * it, SetUtcTimeHandle and GetUtcTime replace or read the target through it, and FreeUtcTimeHandle
 * releases it and zeroes the slot, so it must come last. Other helpers adjust counters, take and
 * release sections, or read pointers at those offsets.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route.RealTime;

internal partial class Module1
{
    /// <summary>
    /// Reads the int in the slot, turns it back into a GCHandle and casts its target, so the slot
    /// must already hold a live handle to an IRouteWriterManager.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IRouteWriterManager GetRouteWriterManager(a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje* slot)
    {
        GCHandle handle = (GCHandle) new IntPtr(*((int*) slot));
        return (IRouteWriterManager) handle.Target;
    }

    internal static unsafe zuhaqkjebbax4hh7pn9sio6fhrii4lm973* CreateUtcTimeHandle(zuhaqkjebbax4hh7pn9sio6fhrii4lm973* slot, UtcTime value)
    {
        // The new handle keeps value reachable until FreeUtcTimeHandle releases it; the slot's int
        // receives the handle value.
        IntPtr handle = (IntPtr) GCHandle.Alloc(value);
        *((int*) slot) = (int) handle.ToPointer();
        return slot;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void FreeUtcTimeHandle(zuhaqkjebbax4hh7pn9sio6fhrii4lm973* slot)
    {
        // After Free the slot is set to 0, which marks it as empty; any later read through the
        // slot would find no handle.
        GCHandle handle = (GCHandle) new IntPtr(*((int*) slot));
        handle.Free();
        *((int*) slot) = 0;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe zuhaqkjebbax4hh7pn9sio6fhrii4lm973* SetUtcTimeHandle(zuhaqkjebbax4hh7pn9sio6fhrii4lm973* slot, UtcTime value)
    {
        // Replaces the target of the existing handle in place, so the slot's int stays the same
        // and no new handle is allocated.
        GCHandle handle = (GCHandle) new IntPtr(*((int*) slot));
        handle.Target = value;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe UtcTime GetUtcTime(zuhaqkjebbax4hh7pn9sio6fhrii4lm973* slot)
    {
        GCHandle handle = (GCHandle) new IntPtr(*((int*) slot));
        return (UtcTime) handle.Target;
    }

    /// <summary>
    /// A non-null instance goes to the first callee; a null instance goes to the second, which
    /// receives null explicitly with the same key and result.
    /// </summary>
    internal static unsafe int InvokeForInstance(void* instance, dpasr* key, void** result)
    {
        if (instance != null)
        {
            return r1oj2kave25niycgrcoyw7jeae70ky62h3j_8wv6ds83j1jkbosa332r_w4i1sgs663tjkt9t4wfkut7obhomak7fnogwm1be_bh(instance, key, result);
        }
        return y5h8zurnoofxr20qr87ezwbff2lpjbtsyowwgto860j7h4junqktze0bhidgby5ie0inh7zz035exco88g_u49bu47y0nqxt1(null, key, result);
    }

    internal static unsafe uint AddReference(ATL.bog6t0u47dxit8xqiuf5zdrz3jq4gzr_bq5yc5a0z0wn1oss7hye* instance)
    {
        // The counter sits at byte offset 8 in this type; the result of InterlockedIncrement is
        // returned cast to uint.
        return ((uint) InterlockedIncrement(((int*) (((byte*) instance) + 8))));
    }

    internal static unsafe uint AddReference(ATL.h20wanjyus2rwgeavspqpj8wcr35csu6t3lan3hocq69gfu4tkkenu4dto1* instance)
    {
        return ((uint) InterlockedIncrement(((int*) (((byte*) instance) + 40))));
    }

    internal static unsafe int InitializeSection(ATL.m21uzfv_pu44cl2ztsrpjr58fkdq2z2swn2upffzc4lc7qw8r6uw7rzcxot5gj* owner)
    {
        // The section lives 60 bytes into the owner and is passed to the initializer as a pointer,
        // not a copy.
        ATL.wfud7xf35acw2u2q1ys* section = (ATL.wfud7xf35acw2u2q1ys*) (((byte*) owner) + 60);
        int result = qxafbgxn2azw6c92onn3vffnfqcd(section);
        // Any non-negative result sets the flag byte at offset 24 of the section and collapses to
        // 0, e.g. 1 returns 0; a negative result such as -5 is returned unchanged and the flag is
        // left as it was.
        if (result >= 0)
        {
            *((sbyte*) (((byte*) section) + 24)) = 1;
            return 0;
        }
        return result;
    }

    internal static unsafe int LockSection(ATL.m21uzfv_pu44cl2ztsrpjr58fkdq2z2swn2upffzc4lc7qw8r6uw7rzcxot5gj* owner)
    {
        // Takes the object at offset 16; UnlockSection hands the same offset to the matching call,
        // so the two must pair up.
        return ix((tcb.omerf1jpb9mktbaln9*) (((byte*) owner) + 16));
    }

    internal static unsafe uint AddReference(ATL.m21uzfv_pu44cl2ztsrpjr58fkdq2z2swn2upffzc4lc7qw8r6uw7rzcxot5gj* owner)
    {
        return ((uint) InterlockedIncrement(((int*) (((byte*) owner) + 4))));
    }

    internal static unsafe zyyux8im* GetStoredPointer(ATL.pzm0mc84y362iweqrw_sxn07pa_vizxvkk868b9q54n27a6jjcov704saafm74kt64d_* owner)
    {
        // Unlike GetEmbeddedPointer, this reads the pointer stored at offset 40 rather than
        // returning an address inside the owner.
        return *((zyyux8im**) (((byte*) owner) + 40));
    }

    internal static unsafe void Destroy(ATL.pzm0mc84y362iweqrw_sxn07pa_vizxvkk868b9q54n27a6jjcov704saafm74kt64d_* owner)
    {
        p3nmmtpp8alafn9r2l0zvh479hvxcwh2oir6egl6o6cnzowe13z((NORRIRA.Integration.RealTime.j_p2xfsous6xfdz04m*) owner);
    }

    internal static unsafe void UnlockSection(ATL.m21uzfv_pu44cl2ztsrpjr58fkdq2z2swn2upffzc4lc7qw8r6uw7rzcxot5gj* owner)
    {
        iw((tcb.omerf1jpb9mktbaln9*) (((byte*) owner) + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(dpasr* left, dpasr* right)
    {
        // True only when the comparison returns exactly 0.
        return (ik75rihb1l9(left, right) == 0);
    }

    internal static unsafe std.zg5yhxd* PassThrough(std.zg5yhxd* value)
    {
        return value;
    }

    [SpecialName]
    internal static unsafe std.t12i46z6ho88bqrmtggxm66v6y9k89nk5qzzap2qdg7hdpfdrn4fwh3f477wx9qx4lbpeavl2vlm0qt8fv0290* Assign(std.t12i46z6ho88bqrmtggxm66v6y9k89nk5qzzap2qdg7hdpfdrn4fwh3f477wx9qx4lbpeavl2vlm0qt8fv0290* target, std.t12i46z6ho88bqrmtggxm66v6y9k89nk5qzzap2qdg7hdpfdrn4fwh3f477wx9qx4lbpeavl2vlm0qt8fv0290* source)
    {
        return target;
    }

    internal static unsafe zyyux8im* GetEmbeddedPointer(NORRIRA.Integration.Base.dm70aem1qt* instance)
    {
        // Returns the address 0x58 (88) bytes into the instance; nothing is read or copied.
        return (zyyux8im*) (((byte*) instance) + 0x58);
    }

    internal static unsafe void AddReference(NORRIRA.Integration.Base.dm70aem1qt* instance)
    {
        // AddReference and Release adjust the same counter at offset 40 and discard the result, so
        // callers cannot see the new count.
        InterlockedIncrement(((int*) (((byte*) instance) + 40)));
    }

    internal static unsafe void Release(NORRIRA.Integration.Base.dm70aem1qt* instance)
    {
        InterlockedDecrement(((int*) (((byte*) instance) + 40)));
    }

    internal static unsafe zyyux8im* GetEmbeddedPointer(NORRIRA.Integration.Base.gpbql8bkh711xrevrysw75* instance)
    {
        return (zyyux8im*) (((byte*) instance) + 0x58);
    }

    internal static unsafe void AddReference(NORRIRA.Integration.Base.gpbql8bkh711xrevrysw75* instance)
    {
        InterlockedIncrement(((int*) (((byte*) instance) + 40)));
    }

    internal static unsafe void Release(NORRIRA.Integration.Base.gpbql8bkh711xrevrysw75* instance)
    {
        InterlockedDecrement(((int*) (((byte*) instance) + 40)));
    }

    internal static int QueryValue(int value)
    {
        // Forwards value together with a fixed field, the constant 0x67 and 0, returning whatever
        // the callee returns.
        return fx5denj0ocealtng46xdwtmebgwv5ddgozz8eazk5vvsi9vn(gb1nprenho4qu_1, 0x67, value, 0);
    }
}
