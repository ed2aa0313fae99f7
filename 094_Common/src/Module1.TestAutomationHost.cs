/*
 * Static helpers that let native host objects, reached only through raw pointers and fixed byte
 * offsets, work with managed objects. An automation host resolves an ITestAutomationManager from
 * the Unity container into a GCHandle slot at offset 116. When command 32937 arrives, the stored
 * manager's Start is called with a completion callback read from a second GCHandle slot at offset
 * 36. The manager slot is cleared again before the host's map handle is released. The remaining
 * helpers are small pointer accessors for byte ranges, reference counters, flag bits and path
 * parsing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Domain.TestAutomation;
using NORRIRA.Integration.Base;
using NORRIRA.Integration.Common;

internal unsafe partial class Module1
{
    /// <summary>
    /// Compares only the first 32-bit int of each value; any bytes after it are ignored.
    /// </summary>
    internal static unsafe bool IsEqualTo(StdLib.ComparableValue* a, StdLib.ComparableValue* other) {
        return *(int*)a == *(int*)other;
    }
    internal static unsafe bool IsNotEqualTo(StdLib.ComparableValue* a, StdLib.ComparableValue* other) {
        return !(*(int*)a == *(int*)other);
    }
    /// <summary>
    /// Total capacity in bytes is the pointer at offset 8 minus the begin pointer at offset 0. For
    /// example, begin 0x1000 and capacity end 0x1040 give 64.
    /// </summary>
    internal static unsafe uint GetSegmentSize(StdLib.SegmentRange* a) {
        return (uint)(*(int*)((byte*)a + 8) - *(int*)a);
    }
    /// <summary>
    /// A size of zero returns null without allocating. A failed allocation calls ClearNativeState
    /// and also returns null, so a null result alone does not show which case happened.
    /// </summary>
    internal static unsafe byte* AllocateMemory(StdLib.AllocatorBase* a, uint size) {
        void* memory = null;
        if (size != 0){
            memory = AllocateUnmanagedMemory(size);
            if (memory == null){
                ClearNativeState();
                return null;
            }
        }
        return (byte*)memory;
    }
    internal static unsafe uint GetAllocatorMaxSize(StdLib.AllocatorBase* a) {
        return uint.MaxValue;
    }
    internal static unsafe void ReleaseOwner(ATL.CounterOwner* a) {
        ReleaseAutomationHost((NORRIRA.Integration.Common.AutomationHost*)a);
    }
    /// <summary>
    /// Returns a pointer into the host itself at offset 88, so writes through it change the host.
    /// </summary>
    internal static unsafe ComIntValue* GetComValue(NORRIRA.Integration.Common.AutomationHost* a) {
        return (ComIntValue*)((byte*)a + 88);
    }
    /// <summary>
    /// The int at offset 40 of the owner is read as an address, not as a counter.
    /// </summary>
    internal static unsafe ComIntValue* GetCounterValue(ATL.CounterOwner* a) {
        return (ComIntValue*)(*(int*)((byte*)a + 40));
    }
    /// <summary>
    /// Adjusts the host's int at offset 40 atomically, so concurrent lock and unlock calls do not
    /// lose counts.
    /// </summary>
    internal static unsafe void DecrementLockCount(NORRIRA.Integration.Common.AutomationHost* a) {
        InterlockedDecrement((int*)((byte*)a + 40));
    }
    internal static unsafe void IncrementLockCount(NORRIRA.Integration.Common.AutomationHost* a) {
        InterlockedIncrement((int*)((byte*)a + 40));
    }
    internal static unsafe ModuleState* GetModuleState(NORRIRA.Integration.Common.AutomationHost* a) {
        return AfxGetStaticModuleState();
    }
    /// <summary>
    /// Does nothing and returns false unless the host's map is empty. When the map is empty it
    /// still returns true even if no manager is registered, so true does not mean a manager was
    /// stored. The slot at offset 116 must already hold an allocated GCHandle, because
    /// SetAutomationManagerTarget reads the handle from it.
    /// </summary>
    internal static unsafe bool TryResolveAutomationManager(NORRIRA.Integration.Common.AutomationHost* a) {
        if (!IsMapEmpty((Dispatch.MapHandle*)a)){
            return false;
        }
        Microsoft.Practices.Unity.IUnityContainer b = ((NORRIRA.Core.Container.BaseResolver)NORRIRA.Integration.Base.DomainResolver.Instance).Container;
        if (Microsoft.Practices.Unity.UnityContainerExtensions.IsRegistered(b, typeof(NORRIRA.Domain.TestAutomation.ITestAutomationManager))){
            Microsoft.Practices.Unity.ResolverOverride[] d = new Microsoft.Practices.Unity.ResolverOverride[0];
            SetAutomationManagerTarget((AutomationManagerHandle*)((byte*)a + 116), Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<NORRIRA.Domain.TestAutomation.ITestAutomationManager>(b, d));
        }
        return true;
    }
    /// <summary>
    /// The manager reference is dropped first, while the slot's GCHandle stays allocated, and only
    /// then is the map handle released.
    /// </summary>
    internal static unsafe void ReleaseAutomationManager(NORRIRA.Integration.Common.AutomationHost* a) {
        SetAutomationManagerTarget((AutomationManagerHandle*)((byte*)a + 116), null);
        ReleaseMapHandle((Dispatch.MapHandle*)a);
    }
    internal static unsafe bool IsOperationAllowed(NORRIRA.Integration.Common.AutomationHost* a) {
        return GetFlagState();
    }
    /// <summary>
    /// The reserved argument is not used; flagTwo is applied before flagOne.
    /// </summary>
    internal static unsafe void ApplyVisibilityFlags(NORRIRA.Integration.Common.AutomationHost* a, bool flagTwo, bool flagOne, uint reserved) {
        SetFlagTwo(flagTwo);
        SetFlagOne(flagOne);
    }
    /// <summary>
    /// Only command 32937 starts the manager. Every command, including that one, is then passed on
    /// to InitializeLocaleEntry.
    /// </summary>
    internal static unsafe void HandleCommand(NORRIRA.Integration.Common.AutomationHost* a, int commandSource, int commandId, CommandData* data) {
        if (commandId == 32937){
            // A null target means no manager was resolved, so Start is skipped. The callback is
            // the OnCompleted method of the notifier held in the GCHandle at offset 36.
            if (GetAutomationManagerTarget((AutomationManagerHandle*)((byte*)a + 116)) != default(NORRIRA.Domain.TestAutomation.ITestAutomationManager)){
                GetAutomationManagerForStart((AutomationManagerHandle*)((byte*)a + 116)).Start(new System.Action(GetOperationTarget((CompletionNotifierHandle*)((byte*)a + 36)).OnCompleted));
            }
        }
        InitializeLocaleEntry((CommandHandlerBase*)a, commandSource, commandId, data);
    }
    /// <summary>
    /// GCHandle.Alloc creates a normal handle that keeps the notifier alive until
    /// FreeNotifierHandle runs. The handle is stored as a 32-bit int, and ToInt32 throws
    /// OverflowException on a value that does not fit.
    /// </summary>
    internal static unsafe CompletionNotifierHandle* AllocNotifierHandle(CompletionNotifierHandle* a, NORRIRA.Integration.Common.CompletionNotifier notifier) {
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(notifier);
        *(int*)a = b.ToInt32();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeNotifierHandle(CompletionNotifierHandle* a) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        d.Free();
        *(int*)a = 0;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe CompletionNotifierHandle* SetNotifierTarget(CompletionNotifierHandle* a, NORRIRA.Integration.Common.CompletionNotifier notifier) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        d.Target = notifier;
        return a;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe NORRIRA.Integration.Common.CompletionNotifier GetOperationTarget(CompletionNotifierHandle* a) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        return (NORRIRA.Integration.Common.CompletionNotifier)d.Target;
    }
    /// <summary>
    /// Same slot pattern as the notifier helpers, applied to the automation manager.
    /// </summary>
    internal static unsafe AutomationManagerHandle* AllocAutomationManagerHandle(AutomationManagerHandle* a, NORRIRA.Domain.TestAutomation.ITestAutomationManager manager) {
        System.IntPtr d = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(manager);
        *(int*)a = d.ToInt32();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeAutomationManagerHandle(AutomationManagerHandle* a) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        d.Free();
        *(int*)a = 0;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe AutomationManagerHandle* SetAutomationManagerTarget(AutomationManagerHandle* a, NORRIRA.Domain.TestAutomation.ITestAutomationManager manager) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        d.Target = manager;
        return a;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe NORRIRA.Domain.TestAutomation.ITestAutomationManager GetAutomationManagerTarget(AutomationManagerHandle* a) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        return (NORRIRA.Domain.TestAutomation.ITestAutomationManager)d.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe NORRIRA.Domain.TestAutomation.ITestAutomationManager GetAutomationManagerForStart(AutomationManagerHandle* a) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        return (NORRIRA.Domain.TestAutomation.ITestAutomationManager)d.Target;
    }
    /// <summary>
    /// Same slot pattern again, here holding a WPF Dispatcher.
    /// </summary>
    internal static unsafe DispatcherHandle* AllocDispatcherHandle(DispatcherHandle* a, System.Windows.Threading.Dispatcher dispatcher) {
        System.IntPtr b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(dispatcher);
        *(int*)a = b.ToInt32();
        return a;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeDispatcherHandle(DispatcherHandle* a) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        d.Free();
        *(int*)a = 0;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DispatcherHandle* SetDispatcherTarget(DispatcherHandle* a, System.Windows.Threading.Dispatcher dispatcher) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        d.Target = dispatcher;
        return a;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Threading.Dispatcher GetDispatcherTarget(DispatcherHandle* a) {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle d = (System.Runtime.InteropServices.GCHandle)b;
        return (System.Windows.Threading.Dispatcher)d.Target;
    }
    /// <summary>
    /// Self-assignment does nothing. Otherwise the old shared block is released and the slot is
    /// zeroed before the new pointer is copied in. A non-null new block then has its count at
    /// offset 8 raised atomically, so both wrappers hold a reference.
    /// </summary>
    internal static unsafe BStringWrapper* AssignSharedRef(BStringWrapper* a, BStringWrapper* source) {
        if (a != source){
            int b;
            uint d = (uint)(*(int*)a);
            if (d != 0){
                ReleaseSharedData(d);
                *(int*)a = 0;
            }
            b = *(int*)source;
            *(int*)a = b;
            if (b != 0){
                InterlockedIncrement((int*)((byte*)b + 8));
            }
        }
        return a;
    }
    /// <summary>
    /// Intentionally has no effect.
    /// </summary>
    internal static unsafe void CopyState(StateBlock* a, FlagRecord* record) {
    }
    internal static unsafe int InvokeWithContext(ATL.ClassContext* a, int offset, ByteSpan* span) {
        return InvokeContextCore((ATL.ContextCore*)a, offset, span);
    }
    internal static unsafe int ForwardWithOffset(ATL.ClassContext* a, int offset, ByteSpan* span) {
        return ForwardContextCore((ATL.ContextCore*)a, offset, span);
    }
    internal static unsafe sbyte* GetDefaultString() {
        return null;
    }
    /// <summary>
    /// A null handle is routed to InvokeWithoutHandle, and any other handle to InvokeWithHandle.
    /// </summary>
    internal static unsafe int InvokeWithOptionalHandle(void* handle, ByteSpan* span, void** result) {
        if (handle == null){
            return InvokeWithoutHandle(null, span, result);
        }
        return InvokeWithHandle(handle, span, result);
    }
    /// <summary>
    /// count is in UTF-16 chars and is shifted left by one to get bytes, so 5 chars move 10 bytes.
    /// Because memmove is used, overlapping ranges are allowed.
    /// </summary>
    internal static unsafe char* MoveChars(char* destination, char* source, uint count) {
        return (char*)memmove(destination, source, count << 1);
    }
    internal static unsafe void FreeMemory2(void* memory) {
        delete(memory);
    }
    /// <summary>
    /// Returns the char offset just past the last '\\', '/' or ':', which is where the file name
    /// starts. For "C:\dir\a.txt", ':' at 1 and '\' at 2 and 6 leave e at index 7, so the result is
    /// 7. A null path, an empty path or a path with no separator returns 0. CharNextW steps over
    /// whole characters, and the final shift turns the byte distance into chars.
    /// </summary>
    internal static unsafe uint GetFileNameOffset(char* path) {
        if (path == null){
            return 0;
        }
        ushort a;
        char* b;
        char* d;
        char* e = path;
        d = path;
        if (*(ushort*)path != 0){
            do {
                b = CharNextW(d);
                a = *(ushort*)d;
                switch (a) {
                    case 92:
                    case 47:
                    case 58:
                    e = b;
                    break;
                }
                d = b;
            }
             while (*(ushort*)b != 0);
        }
        return (((uint)e - (uint)path) >> 1);
    }
    /// <summary>
    /// Copies the begin pointer from offset 0; the end pointer at offset 4 is read by
    /// AssignEndPointer.
    /// </summary>
    internal static unsafe StdLib.SegmentIterator* AssignBeginPointer(StdLib.SegmentRange* a, StdLib.SegmentIterator* b) {
        *(int*)b = *(int*)a;
        return b;
    }
    internal static unsafe StdLib.SegmentIterator* AssignEndPointer(StdLib.SegmentRange* a, StdLib.SegmentIterator* b) {
        *(int*)b = *(int*)((byte*)a + 4);
        return b;
    }
    /// <summary>
    /// index is a byte offset from the begin pointer; no bounds check is made.
    /// </summary>
    internal static unsafe byte* GetElementAt(StdLib.SegmentRange* a, uint index) {
        return (byte*)(*(int*)a + (int)index);
    }
    /// <summary>
    /// Used bytes are end (offset 4) minus begin (offset 0).
    /// </summary>
    internal static unsafe uint GetFirstSegmentSize(StdLib.SegmentRange* a) {
        return (uint)(*(int*)((byte*)a + 4) - *(int*)a);
    }
    /// <summary>
    /// Free bytes are capacity end (offset 8) minus end (offset 4).
    /// </summary>
    internal static unsafe uint GetUnusedCapacity(StdLib.SegmentRange* a) {
        return (uint)(*(int*)((byte*)a + 8) - *(int*)((byte*)a + 4));
    }
    internal static unsafe uint GetMaxSize(StdLib.SegmentRange* a) {
        return uint.MaxValue;
    }
    /// <summary>
    /// Grows capacity by half again, but never below requested. For capacity 64, the half is 32 and
    /// the candidate is 96: a request of 50 gets 96 and a request of 100 gets 100. If adding the
    /// half would exceed uint.MaxValue, the candidate becomes 0, so requested wins.
    /// </summary>
    internal static unsafe uint CalculateGrowth(StdLib.SegmentRange* a, uint requested) {
        uint result;
        uint b;
        uint d = (uint)(*(int*)((byte*)a + 8) - *(int*)a);
        uint e = d >> 1;
        if (uint.MaxValue - e < d){
            b = 0;
        }
        else {
            b = e + d;
        }
        if (b >= requested){
            result = b;
        }
        else {
            result = requested;
        }
        return result;
    }
    /// <summary>
    /// The allocator tag is ignored; only the raw pointer is stored.
    /// </summary>
    internal static unsafe StdLib.SegmentIterator* InitializeIterator(StdLib.SegmentIterator* a, byte* pointer, StdLib.AllocatorTag* tag) {
        *(int*)a = (int)pointer;
        return a;
    }
    /// <summary>
    /// offset is in bytes, not elements.
    /// </summary>
    internal static unsafe StdLib.SegmentIterator* AdvancePointer(StdLib.SegmentIterator* a, int offset) {
        *(int*)a = *(int*)a + offset;
        return a;
    }
    /// <summary>
    /// Initializes the critical section in the sub-object at offset 60 and sets its byte flag at
    /// offset 24 only on success. A negative code is returned unchanged, and any non-negative code
    /// becomes 0.
    /// </summary>
    internal static unsafe int ConnectAndGetResult(ATL.SyncModule* a) {
        int b;
        int d;
        ATL.SyncModule* e = (ATL.SyncModule*)((byte*)a + 60);
        d = InitCriticalSectionSafe((ATL.ComBaseHeader*)e);
        if (d >= 0){
            *(sbyte*)((byte*)e + 24) = 1;
        }
        b = d;
        if (d < 0){
            return b;
        }
        return 0;
    }
    /// <summary>
    /// A null target is a no-op; otherwise the 32-bit pointer value is copied.
    /// </summary>
    internal static unsafe void ConstructPointer(StdLib.AllocatorBase2* allocator, char** target, char** source) {
        if (target == null){
            return;
        }
        *(int*)target = *(int*)source;
    }
    /// <summary>
    /// Both counter helpers return the new count produced by the interlocked operation.
    /// </summary>
    internal static unsafe int ReleaseRef(ATL.DispatchTarget* a) {
        return InterlockedDecrement((int*)((byte*)a + 8));
    }
    internal static unsafe int AddRef(ATL.DispatchTarget* a) {
        return InterlockedIncrement((int*)((byte*)a + 8));
    }
    /// <summary>
    /// Always returns the fixed value 5000.
    /// </summary>
    internal static unsafe uint GetTimeoutMilliseconds(ObjectState* a) {
        return 5000u;
    }
    internal static unsafe void* GetNullHandle(ObjectState* a) {
        return null;
    }
    internal static unsafe uint GetExtraFlags(ObjectState* a) {
        return 0u;
    }
    /// <summary>
    /// Each TestFlag method masks the int at offset 172 with one bit. The result is the bit's own
    /// value, for example 32, not 1, so callers should test for nonzero.
    /// </summary>
    internal static unsafe int TestFlag32(ObjectState* a) {
        return *(int*)((byte*)a + 172) & 32;
    }
    internal static unsafe int TestFlag16(ObjectState* a) {
        return *(int*)((byte*)a + 172) & 16;
    }
    internal static unsafe int TestFlag8(ObjectState* a) {
        return *(int*)((byte*)a + 172) & 8;
    }
    internal static unsafe int TestFlag4(ObjectState* a) {
        return *(int*)((byte*)a + 172) & 4;
    }
    internal static unsafe int TestFlag2(ObjectState* a) {
        return *(int*)((byte*)a + 172) & 2;
    }
    internal static unsafe int TestFlag1(ObjectState* a) {
        return *(int*)((byte*)a + 172) & 1;
    }
    internal static unsafe void ResetState(StateBlock* a, StateSource* source) {
    }
    internal static unsafe void Reset(StateBlock* a) {
    }
    internal static unsafe void ReleaseModuleEntry(ATL.ModuleEntry* a) {
    }
    /// <summary>
    /// A plain read of the counter at offset 8, without interlocking, so it may already be stale
    /// when used.
    /// </summary>
    internal static unsafe int GetRefCount(ATL.DispatchTarget* a) {
        return *(int*)((byte*)a + 8);
    }
    /// <summary>
    /// Always reports through ErrorSource with the fixed code 107 and a trailing 0.
    /// </summary>
    internal static unsafe int ReportErrorCode(int errorCode) {
        return ReportError(ErrorSource, 107, errorCode, 0);
    }
    internal static unsafe uint IncrementHandleCount(ATL.CounterBlock* a) {
        return (uint)InterlockedIncrement((int*)((byte*)a + 40));
    }
    /// <summary>
    /// The nested state starts at offset 16 of the sync module; ResetNested releases the same
    /// sub-object.
    /// </summary>
    internal static unsafe int GetNestedSyncState(ATL.SyncModule* a) {
        return GetSyncState((Dispatch.NestedState*)((byte*)a + 16));
    }
    /// <summary>
    /// The version counter at offset 4 is raised atomically, and the new value is returned as
    /// unsigned.
    /// </summary>
    internal static unsafe uint IncrementVersion(ATL.SyncModule* a) {
        return (uint)InterlockedIncrement((int*)((byte*)a + 4));
    }
    internal static unsafe void ResetNested(ATL.SyncModule* a) {
        ReleaseSyncObject((Dispatch.NestedState*)((byte*)a + 16));
    }
}
