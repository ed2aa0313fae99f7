/*
 * Links native memory blocks to managed objects through GCHandles whose integer values are stored
 * in 4-byte slots. AttachHandler and DetachHandler set and clear a handler object in the slot at
 * offset 168, while GetInstanceIdentity and IsActive read from the object held in the slot at
 * offset 176. Each slot must already hold an allocated handle (see GcRootConstruct) before assign
 * or read calls, and GcRootDestroy must run last. The Vector methods manage a three-field block of
 * 4-byte elements, and the remaining methods wrap COM creation, pointer access and reference
 * counting.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AttachHandler(NORRIRA.Integration.RealTime.azlu0i52kmkn_beb9aypy5s* b)
    {
        // If this check fails, nothing is stored and the handle slot at offset 168 is left
        // untouched. The new handler receives a pointer 8 bytes before b, not b itself.
        if (!jj((tcb.gwnfyjre0leohzyjl3vj*)b))
            return false;
        // GcRootAssign only retargets the existing handle, so the slot at offset 168 must have
        // been set up by GcRootConstruct beforehand.
        GcRootAssign((sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_*)((byte*)b + 168), new NORRIRA.Integration.RealTime.nnwh1gn0ljuhy4voaxli346euv_((NORRIRA.Integration.RealTime.azlu0i52kmkn_beb9aypy5s*)((byte*)b - 8)));
        return true;
    }

    internal static unsafe void DetachHandler(NORRIRA.Integration.RealTime.azlu0i52kmkn_beb9aypy5s* b)
    {
        sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_* root = (sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_*)((byte*)b + 168);
        // The handler is disposed before its reference is dropped, so its cleanup runs while it is
        // still reachable here.
        IDisposable handler = GcRootTarget(root);
        if (handler != null)
            handler.Dispose();
        // Setting the target to null lets the handler be collected but keeps the handle allocated,
        // so a later AttachHandler can reuse the slot.
        GcRootAssign(root, null);
        lg((NORRIRA.Integration.Base.pbftghtouzjgayh*)b);
    }

    internal static unsafe NORRIRA.IdentityRepository.Identity GetInstanceIdentity(NORRIRA.Integration.RealTime.azlu0i52kmkn_beb9aypy5s* b)
    {
        // This reads through the slot at offset 176, which is separate from the handler slot. It
        // throws NullReferenceException if that handle's target is null.
        return GcRootTargetConst((sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_*)((byte*)b + 176)).InstanceIdentity;
    }

    internal static unsafe b6j2 GetKind(NORRIRA.Integration.RealTime.azlu0i52kmkn_beb9aypy5s* b)
    {
        // The result does not depend on b.
        return (b6j2)1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsActive(NORRIRA.Integration.RealTime.azlu0i52kmkn_beb9aypy5s* b)
    {
        return GcRootTargetConst((sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_*)((byte*)b + 176)).Active;
    }

    internal static unsafe std.hvj1379a0ucuqxkf_jurh0sd6weshgbrnrh3_0pz1a14n8169h7ooi4cc_fcxa8x7r1aj5tjwrtrvxh0d4w19qki82ebydcok0pt_1svj_zo6wh415qh_h* VectorConstruct(std.hvj1379a0ucuqxkf_jurh0sd6weshgbrnrh3_0pz1a14n8169h7ooi4cc_fcxa8x7r1aj5tjwrtrvxh0d4w19qki82ebydcok0pt_1svj_zo6wh415qh_h* b)
    {
        *(int*)b = 0;
        *(int*)((byte*)b + 4) = 0;
        *(int*)((byte*)b + 8) = 0;
        // Zeroing all three fields gives an empty vector with no storage.
        return b;
    }

    internal static unsafe std.hvj1379a0ucuqxkf_jurh0sd6weshgbrnrh3_0pz1a14n8169h7ooi4cc_fcxa8x7r1aj5tjwrtrvxh0d4w19qki82ebydcok0pt_1svj_zo6wh415qh_h* VectorAssign(std.hvj1379a0ucuqxkf_jurh0sd6weshgbrnrh3_0pz1a14n8169h7ooi4cc_fcxa8x7r1aj5tjwrtrvxh0d4w19qki82ebydcok0pt_1svj_zo6wh415qh_h* b, std.hvj1379a0ucuqxkf_jurh0sd6weshgbrnrh3_0pz1a14n8169h7ooi4cc_fcxa8x7r1aj5tjwrtrvxh0d4w19qki82ebydcok0pt_1svj_zo6wh415qh_h* other)
    {
        // Self-assignment returns early, because releasing b first would also release the source.
        if (b == other)
            return b;
        // The current contents are released with the same routine VectorDestroy uses, and then b
        // and other are passed to a second routine.
        x2by83w5rxn7waprmbgifej9bpnpknnvcp35f37lg5468_9rrkuxsni37teht38onr5fstgvl61b5hxge32b5_omwyp4byq7t0fmiwzxa9oh1q98g9_6d4_6j0q2bbv2(b);
        xesrjysbz5ampexe7h7fuacgh380sa_njskd_p5lavea9o8kysg2skcpovtevzjudnco3er2d1rourzapu18jjpcr_q31tq_m9xyujqaphhg0cw2uxj6xwazp_719mf2d5u9d(b, other);
        return b;
    }

    internal static unsafe void VectorPushBack(std.hvj1379a0ucuqxkf_jurh0sd6weshgbrnrh3_0pz1a14n8169h7ooi4cc_fcxa8x7r1aj5tjwrtrvxh0d4w19qki82ebydcok0pt_1svj_zo6wh415qh_h* b, NORRIRA_IdentityRepository.pz4nqby7xb454rm8* value)
    {
        uint last = (uint)*(int*)((byte*)b + 4);
        // Detects whether value points into the vector's own storage, meaning between the first
        // field and the end field.
        bool inside = (uint)value < last && (uint)*(int*)b <= (uint)value;
        if (inside)
        {
            // The element index is saved before growth because growth can move the storage. For
            // example, with begin 0x1000 and value 0x1008 the index is 2, and the source is later
            // rebuilt as 2*4 plus the possibly new begin.
            int index = ((int)value - *(int*)b) >> 2;
            // When the end field equals the capacity field (offset 8), there is no room left, so
            // the storage grows by one element first.
            if ((int)last == *(int*)((byte*)b + 8))
                nfyv2gjnv7uy3re6j8ar55iqdgyl8fz3jsu9glolkw2_txfir8u2mqwt3_8xkex18wt7368c50nc3dq227wa_7wiyxlhilsdpl9hiag8df8268fcz_fa56psxnsoxsds3u7(b, 1u);
            // The source address is recomputed from the current begin field rather than reusing
            // value, which may now point into released storage.
            NORRIRA_IdentityRepository.pz4nqby7xb454rm8* source = (NORRIRA_IdentityRepository.pz4nqby7xb454rm8*)(index * 4 + *(int*)b);
            NORRIRA_IdentityRepository.pz4nqby7xb454rm8* target = (NORRIRA_IdentityRepository.pz4nqby7xb454rm8*)*(int*)((byte*)b + 4);
            if (target != null)
                *(int*)target = *(int*)source;
        }
        else
        {
            // For values outside the vector, growth cannot invalidate value, so it is read
            // directly after growing.
            if ((int)last == *(int*)((byte*)b + 8))
                nfyv2gjnv7uy3re6j8ar55iqdgyl8fz3jsu9glolkw2_txfir8u2mqwt3_8xkex18wt7368c50nc3dq227wa_7wiyxlhilsdpl9hiag8df8268fcz_fa56psxnsoxsds3u7(b, 1u);
            NORRIRA_IdentityRepository.pz4nqby7xb454rm8* target = (NORRIRA_IdentityRepository.pz4nqby7xb454rm8*)*(int*)((byte*)b + 4);
            if (target != null)
                *(int*)target = *(int*)value;
        }
        *(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) + 4;
    }

    internal static unsafe void VectorDestroy(std.hvj1379a0ucuqxkf_jurh0sd6weshgbrnrh3_0pz1a14n8169h7ooi4cc_fcxa8x7r1aj5tjwrtrvxh0d4w19qki82ebydcok0pt_1svj_zo6wh415qh_h* b)
    {
        x2by83w5rxn7waprmbgifej9bpnpknnvcp35f37lg5468_9rrkuxsni37teht38onr5fstgvl61b5hxge32b5_omwyp4byq7t0fmiwzxa9oh1q98g9_6d4_6j0q2bbv2(b);
    }

    internal static unsafe sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_* GcRootConstruct(sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_* b, NORRIRA.Integration.RealTime.nnwh1gn0ljuhy4voaxli346euv_ w)
    {
        // Allocates a normal (strong) handle, which keeps w alive until GcRootDestroy frees it.
        // The handle's value is stored as a 32-bit integer in the four bytes at b.
        IntPtr handle = (IntPtr)GCHandle.Alloc(w);
        *(int*)b = handle.ToInt32();
        return b;
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static unsafe void GcRootDestroy(sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_* b)
    {
        // The handle is rebuilt from the stored integer. The slot is zeroed after Free so a stale
        // value is not kept.
        IntPtr handle = new IntPtr(*(int*)b);
        GCHandle root = (GCHandle)handle;
        root.Free();
        *(int*)b = 0;
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static unsafe sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_* GcRootAssign(sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_* b, NORRIRA.Integration.RealTime.nnwh1gn0ljuhy4voaxli346euv_ c)
    {
        // Only the target changes, and no handle is allocated, so b must already hold a live
        // handle.
        IntPtr handle = new IntPtr(*(int*)b);
        GCHandle root = (GCHandle)handle;
        root.Target = c;
        return b;
    }

    [SecuritySafeCritical()]
    internal static unsafe NORRIRA.Integration.RealTime.nnwh1gn0ljuhy4voaxli346euv_ GcRootTarget(sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_* b)
    {
        IntPtr handle = new IntPtr(*(int*)b);
        GCHandle root = (GCHandle)handle;
        // This returns null when the target was cleared, for example after DetachHandler.
        return (NORRIRA.Integration.RealTime.nnwh1gn0ljuhy4voaxli346euv_)root.Target;
    }

    [SecuritySafeCritical()]
    internal static unsafe NORRIRA.Integration.RealTime.nnwh1gn0ljuhy4voaxli346euv_ GcRootTargetConst(sspywf4z5e2vp1p4yhkvlikaqcp4nysnmwwj0pcxdh84k052gyc9yn3m40ao1xzxv_* b)
    {
        IntPtr handle = new IntPtr(*(int*)b);
        GCHandle root = (GCHandle)handle;
        return (NORRIRA.Integration.RealTime.nnwh1gn0ljuhy4voaxli346euv_)root.Target;
    }

    internal static unsafe uint AddRef(ATL.jwyimmld1rod__vmyket6whacoizzrmmy9rx6ch_iw5gi63g06z167sdx5p6g_jk* b)
    {
        // Atomically increments the 32-bit count at offset 40 and returns the incremented value.
        return (uint)InterlockedIncrement((int*)((byte*)b + 40));
    }

    internal static unsafe ttgis6krhv5_8y31yyiww7rnfjfienl5g6sk3qt1mt3m44gsm66frjnhnrqiemplqk04_uoxxu4eci6ci4cwkq7* ComPtrConstruct(ttgis6krhv5_8y31yyiww7rnfjfienl5g6sk3qt1mt3m44gsm66frjnhnrqiemplqk04_uoxxu4eci6ci4cwkq7* b, dpasr* clsid, zyyux8im* pOuter, uint dwClsContext)
    {
        *(int*)b = 0;
        // The pointer is zeroed before creation so that a failed attempt does not leave an old
        // value behind.
        int hr = w3a_wc539o90riwms0_f2k9h1t08xuntwyaxui4k9f17d2i60sklymqzklvdw7iqtnlzmt_iinhne1xgiyw6wa5d68nx6473vnnx91(b, clsid, pOuter, dwClsContext);
        // A negative HRESULT signals failure, and every failure except E_NOINTERFACE (0x80004002)
        // is passed to _com_issue_error. E_NOINTERFACE returns normally.
        if (hr < 0 && hr != unchecked((int)0x80004002))
            _com_issue_error(hr);
        return b;
    }

    internal static unsafe tcb.mgwtbc0h1uk3wg* ComPtrGet(ttgis6krhv5_8y31yyiww7rnfjfienl5g6sk3qt1mt3m44gsm66frjnhnrqiemplqk04_uoxxu4eci6ci4cwkq7* b)
    {
        // Reads back the pointer stored by ComPtrConstruct. The value is zero if creation set
        // nothing.
        return (tcb.mgwtbc0h1uk3wg*)*(int*)b;
    }
}
