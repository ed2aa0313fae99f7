/*
 * Low-level helpers that treat native COM-style objects as raw memory, reading and writing 32-bit
 * slots at fixed byte offsets. Most "cell" helpers either return the slot's value as a typed
 * pointer, raising an error through _com_issue_error when the slot is zero, or test the slot
 * against zero after checking that a second argument is zero. The Bind helpers clear a cell, fill
 * it through a separate bind call and accept one specific failure code. An integration object
 * reaches a managed NativePositionWriter through GCHandle cells: AllocateGcHandle creates the
 * handle, TryAttachProxy or SetGcHandleTarget sets its target, position calls read it, DetachProxy
 * disposes and clears it, and FreeGcHandle releases it. Variant helpers wrap VariantInit,
 * VariantCopy and VariantClear and raise any negative result they return.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.Domain.Components;
using NORRIRA.Integration.Common;

internal unsafe partial class Module1
{
    /// <summary>
    /// A non-null source goes to QueryInterfaceCore. A null source returns a fixed failure code,
    /// and a different one when ppvQIResult is also null. The output slot is zeroed before
    /// returning so callers never see a stale pointer.
    /// </summary>
    internal static unsafe int TryGetInterface(void* source, ByteSpan* iid, void** ppvQIResult)
    {
        int result;
        if (source != null)
        {
            result = QueryInterfaceCore(source, iid, ppvQIResult);
        }
        else if (ppvQIResult == null)
        {
            result = -2147467261;
        }
        else
        {
            *(int*)ppvQIResult = 0;
            result = -2147467259;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyFlag(ComFlagCell* pUnk)
    {
        int result;
        // Only the first 32 bits are tested. A cell holding 5 yields true and one holding 0 yields
        // false.
        if (*(int*)pUnk != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    internal static unsafe ComPointer** AsComPointerAddress(ComFlagCell* a)
    {
        return (ComPointer**)a;
    }

    internal static unsafe Dispatch.ComHandleValue* ReadNonZeroHandle(ComHandleCell* a)
    {
        // The cell is read as an unsigned 32-bit pointer value. Zero is treated as a missing
        // handle and reported before the cast.
        uint result = (uint)(*(int*)a);
        if (result == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (Dispatch.ComHandleValue*)result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleCellNonZero(ComHandleCell* a)
    {
        return *(int*)a != 0;
    }

    internal static unsafe uint AddRefCount(ATL.RefCountedBase2* a)
    {
        // Atomically increments the 32-bit reference count stored 4 bytes into the object and
        // returns the incremented count, so a count of 1 returns 2.
        return (uint)InterlockedIncrement((int*)((uint)a + 4u));
    }

    internal static unsafe Dispatch.ComHandle* ReadNonZeroCell(ComBoolCell* a)
    {
        uint result = (uint)(*(int*)a);
        if (result == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (Dispatch.ComHandle*)result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCellNonZero(ComBoolCell* a)
    {
        return *(int*)a != 0;
    }

    internal static unsafe uint IncrementRefCount(ATL.RefCountedObject* a)
    {
        return (uint)InterlockedIncrement((int*)((uint)a + 4u));
    }

    internal static unsafe AddressValue* TakeAndClearValue(AddressCell* a)
    {
        // The cell is cleared after its value is read, so the caller receives the pointer and the
        // cell no longer holds it.
        int value = *(int*)a;
        *(int*)a = 0;
        return (AddressValue*)value;
    }

    internal static unsafe AddressValue* ReadSlotValue(AddressCell* a)
    {
        return (AddressValue*)(*(int*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNonZeroValue(AddressCell* a, int mustBeZero)
    {
        // mustBeZero guards the call: any nonzero value raises an error before the cell is read.
        if (mustBeZero != 0)
        {
            _com_issue_error(-2147467261);
        }
        return *(int*)a != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSuccessResult(ComResultCell* a, int mustBeZero)
    {
        if (mustBeZero != 0)
        {
            _com_issue_error(-2147467261);
        }
        // Yields true when the stored 32-bit value is exactly zero, even though the error check
        // above uses the same guard as HasNonZeroValue.
        return *(int*)a == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSlotEmpty(AddressCell* a, int mustBeZero)
    {
        if (mustBeZero != 0)
        {
            _com_issue_error(-2147467261);
        }
        return *(int*)a == 0;
    }

    /// <summary>
    /// Behaves like TryGetInterface's null-source path whatever source is: a null output pointer
    /// gets one failure code, otherwise the output is zeroed and a different code is returned.
    /// </summary>
    internal static unsafe int QueryInterfaceFallback(void* source, ByteSpan* iid, void** ppvQIResult)
    {
        if (ppvQIResult == null)
        {
            return -2147467261;
        }
        *(int*)ppvQIResult = 0;
        return -2147467259;
    }

    internal static unsafe int InitializeAggregate(ATL.ComAggregateBase* a)
    {
        // The critical-section-like part starts 20 bytes into the object. Its flag byte 24 bytes
        // further in, 44 from the object start, records that initialization succeeded.
        ATL.ComAggregateBase* section = (ATL.ComAggregateBase*)((uint)a + 20u);
        int num = InitCriticalSectionSafe((ATL.ComBaseHeader*)section);
        if (num >= 0)
        {
            *(sbyte*)((uint)section + 24u) = 1;
        }
        int result;
        // Any negative result from the init call is passed back unchanged, and every non-negative
        // result collapses to 0.
        if (num < 0)
        {
            result = num;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe int FinalConstructAggregate(ATL.ComAggregateBase* a)
    {
        return 0;
    }

    internal static unsafe uint AddRefAggregate(ATL.ComAggregateBase* a)
    {
        return (uint)InterlockedIncrement((int*)((uint)a + 4u));
    }

    internal static unsafe ComIntValue* ReadCountedValue(ATL.ComCountedValue* a)
    {
        // Returns the 32-bit value stored at offset 4 as a pointer without checking it for zero.
        return (ComIntValue*)(*(int*)((uint)a + 4u));
    }

    internal static unsafe void ReleaseCountedValue(ATL.ComCountedValue* a)
    {
        DestroyContextHolder((NORRIRA.Integration.Common.ContextHolder*)a);
    }

    internal static unsafe void EmptyAggregateHook(ATL.ComAggregateBase* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreStringsEqual(sbyte* _Left, StdLib.NativeString* _Right)
    {
        // Arguments are passed to CompareStrings in reversed order, which does not matter because
        // only a zero (equal) result is tested.
        return CompareStrings(_Right, _Left) == 0;
    }

    internal static unsafe ComFlagCell* ResetFlagAndBind(ComFlagCell* a, ComIntValue* z)
    {
        *(int*)a = 0;
        int num = BindFlagCell(a, z);
        // A negative result raises an error, except for the one code that is tolerated, which
        // returns the cell as BindFlagCell left it.
        if (num < 0 && num != -2147467262)
        {
            _com_issue_error(num);
        }
        return a;
    }

    internal static unsafe ComHandleCell* ResetHandleAndBind(ComHandleCell* a, ComSourceSpec* source)
    {
        *(int*)a = 0;
        int num = BindHandleCell(a, source);
        // Same rule as ResetFlagAndBind: non-negative results and the single tolerated failure
        // code return normally.
        if (num < 0 && num != -2147467262)
        {
            _com_issue_error(num);
        }
        return a;
    }

    internal static unsafe ComIntValue* ReadNonZeroCounter(ComCounterCell* a)
    {
        uint result = (uint)(*(int*)a);
        if (result == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (ComIntValue*)result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCounterCleared(ComCounterCell* a, int mustBeZero)
    {
        if (mustBeZero != 0)
        {
            _com_issue_error(-2147467261);
        }
        // Returns true when the cell holds a nonzero value, after the usual zero-argument check.
        return *(int*)a != 0;
    }

    /// <summary>
    /// Lays out the 12-byte block: the text pointer at offset 0, a zeroed field at offset 4 and a
    /// count of 1 at offset 8.
    /// </summary>
    internal static unsafe BStringWrapper.Data_t* InitBstrData(BStringWrapper.Data_t* a, sbyte* s)
    {
        *(int*)((uint)a + 4u) = 0;
        *(int*)((uint)a + 8u) = 1;
        *(int*)a = (int)GetBlockText(s);
        return a;
    }

    internal static unsafe BStringWrapper* AllocateBstr(BStringWrapper* a, sbyte* s)
    {
        // A 12-byte block matches the three 32-bit fields written below.
        BStringWrapper.Data_t* ptr = (BStringWrapper.Data_t*)AllocateUnmanagedMemory(12u);
        bool flag = false;
        BStringWrapper.Data_t* result;
        try
        {
            if (ptr != null)
            {
                *(int*)((uint)ptr + 4u) = 0;
                *(int*)((uint)ptr + 8u) = 1;
                *(int*)ptr = (int)GetBlockText(s);
                result = ptr;
            }
            else
            {
                result = null;
            }
            // Set only after the body finishes. If GetBlockText throws, the finally block frees
            // the freshly allocated block so it does not leak.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr);
            }
        }
        *(int*)a = (int)result;
        if (result == null)
        {
            _com_issue_error(-2147024882);
        }
        return a;
    }

    internal static unsafe void ClearVariant(ComVariant* pa)
    {
        // Any negative result from VariantClear is raised, and success returns silently.
        int hr = VariantClear((NativeVariant*)pa);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    internal static int GetZeroResult()
    {
        return 0;
    }

    internal static unsafe char** AsStringPointer(BStringWrapper.Data_t* a)
    {
        return (char**)a;
    }

    /// <summary>
    /// With fCopy the source is duplicated through VariantCopy into a freshly initialized
    /// destination. Without it, the 16 bytes are moved.
    /// </summary>
    internal static unsafe ComVariant* CopyVariant(ComVariant* a, NativeVariant* varSrc, [MarshalAs(UnmanagedType.U1)] bool fCopy)
    {
        if (fCopy)
        {
            VariantInit((NativeVariant*)a);
            int hr = VariantCopy((NativeVariant*)a, varSrc);
            if (hr >= 0)
            {
                return a;
            }
            _com_issue_error(hr);
        }
        // The raw path copies all 16 bytes, then zeroes the source's leading 16-bit type field so
        // only the destination describes the value.
        CopyBufferSafe((void*)a, 16u, (void*)varSrc, 16u);
        *(short*)varSrc = 0;
        return a;
    }

    internal static unsafe NORRIRA.Integration.Common.ContextComponent* GetContextComponent(NORRIRA.Integration.Common.ContextHolder* a)
    {
        // The component pointer is the 32-bit value stored 36 bytes into the holder.
        return (NORRIRA.Integration.Common.ContextComponent*)(*(int*)((uint)a + 36u));
    }

    internal static unsafe void ReleaseObject(Containers.ComObjectBase* a)
    {
        ConfigureHandleSlot(a, true);
    }

    internal static unsafe void* DestroyObject(Containers.ComObjectBase* a, uint _allocFlags)
    {
        ReleaseHandleSlot(a);
        // Bit 0 of _allocFlags decides whether the memory is also freed. Flags 1 or 3 delete it, 0
        // or 2 only release the handle slot. The pointer is returned either way.
        if ((_allocFlags & 1u) != 0u)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    internal static unsafe ComPointer* PassThroughComPointer(ComPointer* a)
    {
        return a;
    }

    internal static unsafe ComIntValue* GetCachedHandle(NORRIRA.Integration.Common.IntegrationObject* a)
    {
        // Returns the address of offset 120, not the value stored there. GetPositionField and
        // GetRegisteredHandle return the same address.
        return (ComIntValue*)((uint)a + 120u);
    }

    internal static unsafe ComIntValue* GetPositionField(NORRIRA.Integration.Common.IntegrationObject* a)
    {
        return (ComIntValue*)((uint)a + 120u);
    }

    internal static unsafe ComIntValue* GetRegisteredHandle(NORRIRA.Integration.Common.IntegrationObject* a)
    {
        return (ComIntValue*)((uint)a + 120u);
    }

    internal static unsafe void ReleaseSyncObject(Containers.ComSyncBase* a)
    {
        ConfigureSequenceFlag(a, false);
    }

    internal static unsafe Containers.ComBufferBase* CopyBufferBase(Containers.ComBufferBase* a, Containers.ComBufferBase* wt8)
    {
        AssignFirstHandle((Containers.ComBufferCore*)a, (Containers.ComBufferCore*)wt8);
        return a;
    }

    internal static unsafe void* DestroyBuffer(Containers.ComBufferBase* a, uint _allocFlags)
    {
        ReleaseSequenceHandle(a);
        // Same flag rule as DestroyObject: the sequence handle is always released, and the buffer
        // is freed only when bit 0 is set.
        if ((_allocFlags & 1u) != 0u)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    internal static unsafe ComRawPointer* PassThroughRaw(ComRawPointer* a)
    {
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryAttachProxy(NORRIRA.Integration.Common.IntegrationObject* a)
    {
        // Attaches only when the object's map is empty. Otherwise it returns false and leaves the
        // handle at offset 116 untouched.
        if (!IsMapEmpty((Dispatch.ComMap*)a))
        {
            return false;
        }
        // The writer is built on the address 8 bytes before a, while its handle lives 116 bytes
        // after a.
        SetGcHandleTarget((GcHandleCell*)((uint)a + 116u), new NORRIRA.Integration.Common.NativePositionWriter((NORRIRA.Integration.Common.IntegrationObject*)((uint)a - 8u)));
        return true;
    }

    internal static unsafe void DetachProxy(NORRIRA.Integration.Common.IntegrationObject* a)
    {
        GcHandleCell* a2 = (GcHandleCell*)((uint)a + 116u);
        // The target is disposed while the handle still references it, then cleared, and only
        // afterwards is the map handle released.
        IDisposable disposable = GetGcHandleTarget(a2);
        if (disposable != null)
        {
            disposable.Dispose();
        }
        SetGcHandleTarget(a2, null);
        ReleaseMapHandle((Dispatch.ComMap*)a);
    }

    internal static unsafe void SetPositionProvider(NORRIRA.Integration.Common.IntegrationObject* a, IPositionProvider mf)
    {
        // This call goes through the handle at offset 124, while SetObjectPosition uses the one at
        // offset 4, so the two reach possibly different writers.
        ReadGcHandleTarget((GcHandleCell*)((uint)a + 124u)).SetPositionProvider(mf);
    }

    internal static unsafe int ReturnZeroForNumber(NORRIRA.Integration.Common.IntegrationObject* a, short Number, short* pSecond)
    {
        return 0;
    }

    internal static unsafe int ReturnZeroWithPointer(NORRIRA.Integration.Common.IntegrationObject* a, short* pCount)
    {
        return 0;
    }

    internal static unsafe int SetObjectPosition(NORRIRA.Integration.Common.IntegrationObject* a, ComIntValue* position)
    {
        // The position value is handed to the writer as is, and 0 is always returned regardless of
        // what SetPosition does.
        ReadGcHandleTarget((GcHandleCell*)((uint)a + 4u)).SetPosition(position);
        return 0;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GcHandleCell* AllocateGcHandle(GcHandleCell* a)
    {
        // The handle starts with a null target, and its value is stored as 32 bits so the other
        // handle helpers can rebuild it with FromIntPtr.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)a = handle.ToInt32();
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(GcHandleCell* a)
    {
        // Requires a cell filled by AllocateGcHandle. Zeroing it after Free marks the handle as
        // gone.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)a));
        handle.Free();
        *(int*)a = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe GcHandleCell* SetGcHandleTarget(GcHandleCell* cell, NORRIRA.Integration.Common.NativePositionWriter target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)cell));
        handle.Target = target;
        return cell;
    }

    [SecuritySafeCritical]
    internal static unsafe NORRIRA.Integration.Common.NativePositionWriter GetGcHandleTarget(GcHandleCell* a)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)a));
        // A null target yields null, which DetachProxy checks before disposing.
        return (NORRIRA.Integration.Common.NativePositionWriter)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe NORRIRA.Integration.Common.NativePositionWriter ReadGcHandleTarget(GcHandleCell* a)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)a));
        // Returns the target without a null check, so callers that invoke members on it depend on
        // a target having been set.
        return (NORRIRA.Integration.Common.NativePositionWriter)handle.Target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStatusNonZero(ComStatusCell* a)
    {
        int result;
        if (*(int*)a == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    internal static unsafe ComUintValue* ReadNonZeroUint(ComCheckCell* a)
    {
        uint result = (uint)(*(int*)a);
        if (result == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (ComUintValue*)result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCheckedZero(ComCheckCell* a, int mustBeZero)
    {
        if (mustBeZero != 0)
        {
            _com_issue_error(-2147467261);
        }
        return *(int*)a == 0;
    }

    internal static unsafe lorrevex.ComResultValue* ReadTakeValue(ComTakeCell* a)
    {
        uint result = (uint)(*(int*)a);
        if (result == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (lorrevex.ComResultValue*)result;
    }

    internal static unsafe ComTakeCell* TakeAndBind(ComTakeCell* a, ComIntValue* z)
    {
        *(int*)a = 0;
        int num = BindTakeCell(a, z);
        if (num < 0 && num != -2147467262)
        {
            _com_issue_error(num);
        }
        return a;
    }

    internal static unsafe lorrevex.ComStatusValue* ReadFlagValue(ComStatusCell* a)
    {
        uint result = (uint)(*(int*)a);
        if (result == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (lorrevex.ComStatusValue*)result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagNonZero(ComStatusCell* a, int mustBeZero)
    {
        if (mustBeZero != 0)
        {
            _com_issue_error(-2147467261);
        }
        // Two inversions cancel: a stored 7 makes the inner test 0 and the outer test 1, returning
        // true, while a stored 0 returns false.
        return (byte)((byte)(*(int*)a == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagZero(ComStatusCell* a, int mustBeZero)
    {
        if (mustBeZero != 0)
        {
            _com_issue_error(-2147467261);
        }
        return (byte)(*(int*)a == 0 ? 1 : 0) != 0;
    }

    internal static unsafe ComVariant* SetVariantBool(ComVariant* a, [MarshalAs(UnmanagedType.U1)] bool boolSrc)
    {
        *(short*)a = 11;
        // True stores -1 (all bits set) in the 16-bit field, and false turns -1 into 0 via bitwise
        // complement.
        int num = -1;
        if (!boolSrc)
        {
            num = ~num;
        }
        short num2 = (short)num;
        *(short*)((uint)a + 8u) = num2;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreInterfacesEqual(ByteSpan* a, ByteSpan* g)
    {
        int result;
        // A zero comparison result becomes 0, which the final inversion turns into true, so equal
        // spans return true and anything else returns false.
        if (CompareBytesGreater(a, g) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)((byte)result == 0 ? 1 : 0) != 0;
    }
}
