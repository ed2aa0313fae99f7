/*
 * Wraps Win32 critical sections, COM VARIANT operations, interlocked reference counting and a
 * scaled random-number helper behind small static functions. The lock helpers treat the passed
 * struct as a critical section, either at its start or 4 bytes in for the object lock. Variant
 * copies pass failing HRESULTs to _com_issue_error. Several methods take a self pointer they
 * ignore and simply forward to other module-level functions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal unsafe static int TermCriticalSection(ATL.wfud7xf35acw2u2q1ys* self)
    {
        DeleteCriticalSection((ee9vda2gsbfa6o2w7q1ns*)self);
        return 0;
    }

    internal unsafe static void DestructStruct(ATL.trpcuxz8lhpnin8ql6* self)
    {
    }

    internal unsafe static ATL.trpcuxz8lhpnin8ql6* ConstructStruct(ATL.trpcuxz8lhpnin8ql6* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal unsafe static int InternalQueryInterface(void* thisPtr, ATL.lr3mq8mq0a4l42zhp* entries, dpasr* iid, void** result)
    {
        return AtlInternalQueryInterface(thisPtr, entries, iid, result);
    }

    internal unsafe static int UnlockCriticalSection(ATL.wfud7xf35acw2u2q1ys* self)
    {
        LeaveCriticalSection((ee9vda2gsbfa6o2w7q1ns*)self);
        return 0;
    }

    internal unsafe static void LeaveObjectLock(ATL.oiuga1ae4uzzuapcwd9zdxz9phr7aa3gbc1nhhjb7db* self)
    {
        // The object's critical section sits 4 bytes past its start, so EnterObjectLock must use
        // the same offset or the lock is never released.
        LeaveCriticalSection((ee9vda2gsbfa6o2w7q1ns*)((byte*)self + 4));
    }

    internal unsafe static int LockCriticalSection(ATL.wfud7xf35acw2u2q1ys* self)
    {
        EnterCriticalSection((ee9vda2gsbfa6o2w7q1ns*)self);
        return 0;
    }

    internal unsafe static int LockCriticalSection(ATL.wrtnxtfbvk0umvxee1r9028sw5r6l* self)
    {
        EnterCriticalSection((ee9vda2gsbfa6o2w7q1ns*)self);
        return 0;
    }

    internal unsafe static void EnterObjectLock(ATL.oiuga1ae4uzzuapcwd9zdxz9phr7aa3gbc1nhhjb7db* self)
    {
        EnterCriticalSection((ee9vda2gsbfa6o2w7q1ns*)((byte*)self + 4));
    }

    internal unsafe static fhbe25zc3_* AssignVariant(fhbe25zc3_* self, fhbe25zc3_* varSrc)
    {
        // VariantCopy frees what the destination already holds before copying, so self must
        // already contain a valid VARIANT.
        int hr = VariantCopy((sjqa_uudvt*)self, (sjqa_uudvt*)varSrc);
        if (hr < 0)
            _com_issue_error(hr);
        return self;
    }

    internal unsafe static void ClearVariant(fhbe25zc3_* self)
    {
        VariantClear((sjqa_uudvt*)self);
    }

    internal static void CheckComError(int hr)
    {
        if (hr < 0)
            _com_issue_error(hr);
    }

    [SpecialName]
    internal unsafe static fhbe25zc3_* CopyConstructVariant(fhbe25zc3_* self, fhbe25zc3_* varSrc)
    {
        // Initializing first stops VariantCopy from freeing uninitialized memory in the freshly
        // constructed destination.
        VariantInit((sjqa_uudvt*)self);
        int hr = VariantCopy((sjqa_uudvt*)self, (sjqa_uudvt*)varSrc);
        if (hr < 0)
            _com_issue_error(hr);
        return self;
    }

    internal unsafe static int ForwardRequest(int value)
    {
        return (int)ion.hrewkp_me5ss6he9j(gb1nprenho4qu_1, 105, value, 0);
    }

    internal unsafe static zyyux8im* GetInnerObject(NORRIRA.Integration.RealTime.mbaokzz5nq4rz851p8awdv* self)
    {
        return (zyyux8im*)((byte*)self + 88);
    }

    internal unsafe static void IncrementReference(NORRIRA.Integration.RealTime.mbaokzz5nq4rz851p8awdv* self)
    {
        // The reference count is an int at byte offset 40, and the new count is not returned.
        InterlockedIncrement((int*)((byte*)self + 40));
    }

    internal unsafe static void DecrementReference(NORRIRA.Integration.RealTime.mbaokzz5nq4rz851p8awdv* self)
    {
        // This uses the same offset-40 counter as IncrementReference.
        InterlockedDecrement((int*)((byte*)self + 40));
    }

    internal unsafe static int CompareMemory(void* first, void* second, uint count)
    {
        byte* left = (byte*)first;
        byte* right = (byte*)second;
        // With a count of zero the loop never runs and the regions compare equal.
        while (count != 0u)
        {
            byte leftByte = *left;
            byte rightByte = *right;
            left++;
            right++;
            if (leftByte != rightByte)
                return leftByte >= rightByte ? 1 : -1;
            count -= 1u;
        }
        return 0;
    }

    internal static void SetSeed(uint seed)
    {
        z96eu0j90s4sebmumcpj_qg = seed;
    }

    internal static int NextRandom()
    {
        return gq(false);
    }

    internal static int RandomInRange(int range_min, int range_max)
    {
        // The multiplier is 1/32768. With range 0..10, a gq value of 16384 gives 0.5 * 10 + 0 = 5,
        // and the int cast truncates toward zero.
        return (int)(gq(false) * 3.0517578125E-05 * (range_max - range_min) + range_min);
    }

    internal static int RandomInRange(int range_min, int range_max, [MarshalAs(UnmanagedType.U1)] bool useSeed)
    {
        // This is the same scaling as above, except that useSeed is passed through to gq.
        return (int)(gq(useSeed) * 3.0517578125E-05 * (range_max - range_min) + range_min);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool QueryState(NORRIRA.Integration.RealTime.mbaokzz5nq4rz851p8awdv* self)
    {
        return jm();
    }

    internal unsafe static void ApplyFlags(NORRIRA.Integration.RealTime.mbaokzz5nq4rz851p8awdv* self, [MarshalAs(UnmanagedType.U1)] bool firstFlag, [MarshalAs(UnmanagedType.U1)] bool secondFlag, uint reserved)
    {
        // The reserved argument and self are not used.
        jl(firstFlag);
        jk(secondFlag);
    }

    internal unsafe static wmn98ur9e0vji6zh* GetModuleState(NORRIRA.Integration.RealTime.mbaokzz5nq4rz851p8awdv* self)
    {
        return AfxGetStaticModuleState();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckState(NORRIRA.Integration.RealTime.mbaokzz5nq4rz851p8awdv* self)
    {
        return jj((tcb.gwnfyjre0leohzyjl3vj*)self);
    }
}
