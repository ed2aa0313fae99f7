/*
 * Static helpers that work on native objects through raw pointers and fixed byte offsets,
 * delegating to Win32 critical sections, interlocked counters, OLE VARIANT routines, ATL interface
 * lookup and a shared dispatch entry point. Three host types, ModuleHost, SessionHost and
 * ConnectionHost, each get a similar set: a reference count at offset 40, a state area, a flag
 * setter, module-state lookup, and start-up and shutdown routines guarded by an empty-map check.
 * The container types share one disposal pattern: release their resources, then free the memory
 * only when bit 1 of the flags is set. Enter/leave and init/delete calls for a lock must be paired
 * on the same address.
 */
using System.Runtime.InteropServices;

using ATL;

using StdLib;

using Dispatch;

using Containers;

internal partial class Module1
{
    /// <summary>
    /// Treats the first pointer-sized field of the record as a pointer and returns it.
    /// </summary>
    internal unsafe static FirstPointerBlock* ReadFirstPointer(CounterRecord* self) { return *(FirstPointerBlock**)self; }
    /// <summary>
    /// Dereferences the pointer stored 4 bytes into the holder, which is different from returning
    /// the address of that field.
    /// </summary>
    internal unsafe static NativeHandleTarget* GetTargetAt4(NativeHandleHolder* self) { return *(NativeHandleTarget**)((nint)(self) + 4); }
    /// <summary>
    /// The dispatch id is cast to ushort, so only its low 16 bits reach the core. For example,
    /// 0x10065 becomes 0x65, which is 101.
    /// </summary>
    internal unsafe static int DispatchInvoke(DispatchTarget* self, uint dispatchId, int argument, DispatchResult* result) { return InvokeDispatchCore(self, (ushort)(dispatchId), (int)(argument), result); }
    internal unsafe static void NoOpRelease(ComBaseHeader* self) { }
    /// <summary>
    /// Deletes the critical section that begins at the object's address. It must not be held or
    /// entered again afterwards. Always returns 0.
    /// </summary>
    internal unsafe static int DeleteLock(ComBaseHeader* self) { DeleteCriticalSection((CriticalSection*)(self)); return 0; }
    internal unsafe static void NoOpFinalize(CounterBlock2* self) { }
    /// <summary>
    /// Zeroes only the first 32-bit field and returns the same pointer, so the call can be chained.
    /// </summary>
    internal unsafe static CounterBlock2* ResetCounter(CounterBlock2* self) { (*(int*)(self)) = 0; return self; }
    internal unsafe static int InternalQueryInterface(void* instance, InterfaceIdentifier* entries, ByteSpan* iid, void** result)
    { return AtlInternalQueryInterface(instance, entries, iid, result); }
    /// <summary>
    /// Leaves the critical section at offset 0 that EnterLock entered. Calling it without a
    /// matching enter on the same thread breaks the lock's count.
    /// </summary>
    internal unsafe static int ExitLock(ComBaseHeader* self) { LeaveCriticalSection((CriticalSection*)(self)); return 0; }
    /// <summary>
    /// This variant uses a critical section stored 4 bytes into the object. It must be paired with
    /// EnterLockAtOffset, not with the offset-0 helpers.
    /// </summary>
    internal unsafe static void ExitLockAtOffset(LockedSection* self) { LeaveCriticalSection((CriticalSection*)((nint)(self) + 4)); }
    internal unsafe static int EnterLock(ComBaseHeader* self) { EnterCriticalSection((CriticalSection*)(self)); return 0; }
    internal unsafe static int EnterLockSecondary(LockRecord* self) { EnterCriticalSection((CriticalSection*)(self)); return 0; }
    internal unsafe static void EnterLockAtOffset(LockedSection* self) { EnterCriticalSection((CriticalSection*)((nint)(self) + 4)); }
    /// <summary>
    /// VariantCopy clears the destination before copying, so self must already hold a valid
    /// VARIANT. Any negative HRESULT is raised through _com_issue_error instead of being returned.
    /// </summary>
    internal unsafe static ComVariant* CopyVariant(ComVariant* self, ComVariant* varSrc) { int hr = VariantCopy((NativeVariant*)(self), (NativeVariant*)(varSrc)); if ((hr) < (0)) { _com_issue_error(hr); } return self; }
    internal unsafe static void ClearVariant2(ComVariant* self) { VariantClear((NativeVariant*)(self)); }
    /// <summary>
    /// Only negative HRESULTs raise. Success codes, including positive ones such as S_FALSE, return
    /// normally.
    /// </summary>
    internal static void CheckHResult(int hr) { if ((hr) < (0)) { _com_issue_error(hr); } }
    /// <summary>
    /// VariantInit runs first so the destination's old contents are not treated as a VARIANT to
    /// clear. This makes the method suitable for uninitialised memory.
    /// </summary>
    internal unsafe static ComVariant* InitCopyVariant(ComVariant* self, ComVariant* varSrc) { VariantInit((NativeVariant*)(self)); int hr = VariantCopy((NativeVariant*)(self), (NativeVariant*)(varSrc)); if ((hr) < (0)) { _com_issue_error(hr); } return self; }
    /// <summary>
    /// Calls the shared dispatch target with id 101 and no result buffer, so only the returned
    /// status is available.
    /// </summary>
    internal unsafe static int InvokeDispatchId101(int argument) { return InvokeDispatchCore(SharedDispatchTarget, 101, (argument), null); }
    /// <summary>
    /// Returns the address 88 bytes into the host, not the value stored there.
    /// </summary>
    internal unsafe static ComIntValue* GetStateAt88(NORRIRA.Integration.Common.ModuleHost* self) { return (ComIntValue*)((nint)(self) + 88); }
    /// <summary>
    /// The reference count is the 32-bit field at offset 40. It is changed atomically, but the new
    /// count is discarded.
    /// </summary>
    internal unsafe static void IncrementRefCount(NORRIRA.Integration.Common.ModuleHost* self) { InterlockedIncrement((int*)((nint)(self) + 40)); }
    internal unsafe static void DecrementRefCount(NORRIRA.Integration.Common.ModuleHost* self) { InterlockedDecrement((int*)((nint)(self) + 40)); }
    internal unsafe static bool CheckFlagSet(NORRIRA.Integration.Common.ModuleHost* self) { return GetFlagState(); }
    /// <summary>
    /// Passes first to SetFlagTwo and second to SetFlagOne. The flags argument is not used.
    /// </summary>
    internal unsafe static void SetFlagsPair(NORRIRA.Integration.Common.ModuleHost* self, bool first, bool second, uint flags)
    { SetFlagTwo(first); SetFlagOne(second); }
    internal unsafe static ModuleState* GetDomainModuleState(NORRIRA.Integration.Common.ModuleHost* self) { return AfxGetStaticModuleState(); }
    /// <summary>
    /// Does nothing and returns false unless the host's map is empty. Otherwise it reads
    /// DomainResolver.Instance and discards the value, so only the getter's side effects matter.
    /// </summary>
    internal unsafe static bool TryInitializeDomain(NORRIRA.Integration.Common.ModuleHost* self)
    { if (!IsMapEmpty((ModuleMap*)(self))) { return false; } _ = NORRIRA.Integration.Base.DomainResolver.Instance; return true; }
    internal unsafe static void ShutdownDomain(NORRIRA.Integration.Common.ModuleHost* self)
    {
        // Reads the dispatcher from the factory singleton before the container is disposed. The
        // value is discarded, so only the getter's side effects are wanted here.
        _ = ((NORRIRA.Core.Synchronization.DispatcherFactoryBase)(NORRIRA.Core.Synchronization.DispatcherFactory.Instance)).Dispatcher;
        System.IDisposable container = ((NORRIRA.Core.Container.BaseResolver)(NORRIRA.Integration.Base.DomainResolver.Instance)).Container;
        // A null container is skipped. Disposal happens before the map handle is released.
        if (container != null) { container.Dispose(); }
        ReleaseMapHandle((ModuleMap*)(self));
    }
    internal unsafe static sbyte* GetEmptyStringForModule()
    { return default; }
    internal unsafe static int QueryModuleInterface(void* instance, ByteSpan* iid, void** result)
    {
        // A null instance goes to the static lookup with a zero argument. Any other instance uses
        // the per-instance lookup.
        if (instance == null) { return QueryModuleInterfaceStatic(0, iid, result); } return QueryModuleInterfaceInstance(instance, iid, result);
    }
    /// <summary>
    /// Returns the incremented count from offset 40 as uint. For example, a count of 1 becomes 2
    /// and 2 is returned.
    /// </summary>
    internal unsafe static uint AddRefCountAt40(RefCountedBlock* self) { return (uint)(InterlockedIncrement((int*)((nint)(self) + 40))); }
    internal unsafe static int TryLockAndMarkFirst(StatusBlock* self)
    {
        // Initialises the lock at offset 60. Only on success is the byte at offset 84 (60 + 24)
        // set to 1. The result is folded so that positive success codes become 0 and failures are
        // returned unchanged.
        int hr = InitCriticalSectionSafe((ComBaseHeader*)((nint)(self) + 60)); if ((hr) >= (0)) { *(sbyte*)((nint)(self) + 60 + 24) = 1; } int result = (hr); return (result) < (0) ? (result) : (0);
    }
    /// <summary>
    /// Reads the state of the nested object 16 bytes into the block.
    /// </summary>
    internal unsafe static int GetStatusAt16(StatusBlock* self) { return GetSyncState((NestedState*)((nint)(self) + 16)); }
    internal unsafe static uint IncrementRefCountAt4(StatusBlock* self) { return (uint)(InterlockedIncrement((int*)((nint)(self) + 4))); }
    /// <summary>
    /// Unlike GetStateAt88, this one dereferences: the field at offset 40 is read as a pointer.
    /// </summary>
    internal unsafe static ComIntValue* ReadPointerAt40(InstanceBlock* self) { return *(ComIntValue**)((nint)(self) + 40); }
    /// <summary>
    /// Reinterprets the block as a ModuleHost and destroys it, so the pointer must not be used
    /// afterwards.
    /// </summary>
    internal unsafe static void ReleaseInstance(InstanceBlock* self) { DestroyModule((NORRIRA.Integration.Common.ModuleHost*)(self)); }
    /// <summary>
    /// Releases the nested sync object at offset 16, which GetStatusAt16 reads.
    /// </summary>
    internal unsafe static void FinalizeAt16(StatusBlock* self) { ReleaseSyncObject((NestedState*)((nint)(self) + 16)); }
    internal unsafe static int InvokeDispatchId104(int argument) { return InvokeDispatchCore(SharedDispatchTarget, 104, (argument), null); }
    internal unsafe static ComIntValue* GetBufferAt88(NORRIRA.Integration.Common.SessionHost* self) { return (ComIntValue*)((nint)(self) + 88); }
    /// <summary>
    /// Same layout as the module host: an atomic counter at offset 40, with the result discarded.
    /// </summary>
    internal unsafe static void AddReference(NORRIRA.Integration.Common.SessionHost* self) { InterlockedIncrement((int*)((nint)(self) + 40)); }
    internal unsafe static void ReleaseReference(NORRIRA.Integration.Common.SessionHost* self) { InterlockedDecrement((int*)((nint)(self) + 40)); }
    internal unsafe static bool IsReady(NORRIRA.Integration.Common.SessionHost* self) { return GetFlagState(); }
    internal unsafe static void SetFlagsPair(NORRIRA.Integration.Common.SessionHost* self, bool first, bool second, uint flags)
    { SetFlagTwo(first); SetFlagOne(second); }
    internal unsafe static ModuleState* GetSessionModuleState(NORRIRA.Integration.Common.SessionHost* self) { return AfxGetStaticModuleState(); }
    /// <summary>
    /// Registers the integration addition only when the map is empty. Otherwise it returns false
    /// without registering.
    /// </summary>
    internal unsafe static bool TryAddAdditionDomain(NORRIRA.Integration.Common.SessionHost* self)
    { if (!IsMapEmpty((ModuleMap*)(self))) { return false; } NORRIRA.Domain.External.Instance.AddAddition(NORRIRA.Domain.Components.Addition.Integration); return true; }
    /// <summary>
    /// Unlike the domain shutdown, this releases only the map handle.
    /// </summary>
    internal unsafe static void ShutdownSession(NORRIRA.Integration.Common.SessionHost* self) { ReleaseMapHandle((ModuleMap*)(self)); }
    internal unsafe static sbyte* GetEmptyStringForSession()
    { return default; }
    internal unsafe static int FindOrQueryInterface(void* instance, ByteSpan* iid, void** result)
    {
        // Same null split as QueryModuleInterface, but it goes to the session's static and
        // per-instance lookups.
        if (instance == null) { return QueryInterfaceStatic(0, iid, result); } return QueryInterfaceInstance(instance, iid, result);
    }
    internal unsafe static uint AddRefWithOffset(CounterBlockThree* self) { return (uint)(InterlockedIncrement((int*)((nint)(self) + 40))); }
    internal unsafe static int TryLockAndMarkSecond(StatusBlockTwo* self)
    {
        // Same lock-at-60 and marker-at-84 sequence and result folding as TryLockAndMarkFirst,
        // applied to the second status block type.
        int hr = InitCriticalSectionSafe((ComBaseHeader*)((nint)(self) + 60)); if ((hr) >= (0)) { *(sbyte*)((nint)(self) + 60 + 24) = 1; } int result = (hr); return (result) < (0) ? (result) : (0);
    }
    internal unsafe static int GetStatusAt16Alt(StatusBlockTwo* self) { return GetSyncState((NestedState*)((nint)(self) + 16)); }
    internal unsafe static uint IncrementCountAt4(StatusBlockTwo* self) { return (uint)(InterlockedIncrement((int*)((nint)(self) + 4))); }
    internal unsafe static ComIntValue* ReadPointerAt40(CounterBlockTwo* self) { return *(ComIntValue**)((nint)(self) + 40); }
    /// <summary>
    /// Reinterprets the block as a SessionHost and destroys it.
    /// </summary>
    internal unsafe static void ReleaseSessionInstance(CounterBlockTwo* self) { DestroySession((NORRIRA.Integration.Common.SessionHost*)(self)); }
    internal unsafe static void FinalizeAt16Alt(StatusBlockTwo* self) { ReleaseSyncObject((NestedState*)((nint)(self) + 16)); }
    internal unsafe static StdStringHandle* IdentityPassthrough(StdStringHandle* self) { return self; }
    internal unsafe static StdIteratorHandle* AssignIdentity(StdIteratorHandle* self, StdIteratorHandle* other)
    { return self; }
    /// <summary>
    /// Both accessors return the same address, 120 bytes into the component.
    /// </summary>
    internal unsafe static ComIntValue* GetBufferAt120(NORRIRA.Integration.Common.ContextComponent* self) { return (ComIntValue*)((nint)(self) + 120); }
    internal unsafe static ComIntValue* GetBufferAt120Alt(NORRIRA.Integration.Common.ContextComponent* self) { return (ComIntValue*)((nint)(self) + 120); }
    internal unsafe static int InvokeDispatchId106(int argument) { return InvokeDispatchCore(SharedDispatchTarget, 106, (argument), null); }
    /// <summary>
    /// Connection hosts keep their state at offset 120 rather than 88, but the reference count
    /// stays at offset 40.
    /// </summary>
    internal unsafe static ComIntValue* GetStateAt120(NORRIRA.Integration.Common.ConnectionHost* self) { return (ComIntValue*)((nint)(self) + 120); }
    internal unsafe static void IncrementRefCount(NORRIRA.Integration.Common.ConnectionHost* self) { InterlockedIncrement((int*)((nint)(self) + 40)); }
    internal unsafe static void DecrementRefCount(NORRIRA.Integration.Common.ConnectionHost* self) { InterlockedDecrement((int*)((nint)(self) + 40)); }
    internal unsafe static ContainerHandle* ReturnSameReference(ContainerHandle* self, ContainerHandle* other) { return self; }
    /// <summary>
    /// Releases the segment, then frees the memory only when bit 1 is set. For example, flags 1
    /// releases and frees, and flags 0 only releases. Self is returned either way, so after a free
    /// the result must not be dereferenced.
    /// </summary>
    internal unsafe static void* DisposeAndDelete(ContainerHandle* self, uint flags) { ReleaseSegmentHandle(self); if (((flags) & (1)) != 0) { delete((void*)(self)); } return (void*)(self); }
    /// <summary>
    /// Copies only the 32-bit field at offset 4. Every other field of self is left as it was.
    /// </summary>
    internal unsafe static ContainerBlock* CopyTimestamp(ContainerBlock* self, ContainerBlock* other) { (*(int*)((nint)(self) + 4)) = (*(int*)((nint)(other) + 4)); return self; }
    /// <summary>
    /// Reconfigures the record with the fixed arguments 0, 32767 and true.
    /// </summary>
    internal unsafe static void ResetBufferRecord(ContainerBlock* self) { ConfigureBufferRecord(self, 0, 32767, true); }
    internal unsafe static void* DisposeAndFree(ContainerBlock* self, uint flags) { ReleaseBufferRecord(self); if (((flags) & (1)) != 0) { delete((void*)(self)); } return (void*)(self); }
    internal unsafe static ContainerSlot* ReturnSameHandle(ContainerSlot* self, ContainerSlot* other) { return self; }
    /// <summary>
    /// Copies the string buffer stored 4 bytes into the pair.
    /// </summary>
    internal unsafe static ContainerPair* CopyPartAssign(ContainerPair* self, ContainerPair* other) { CopyStringBuffer((StdStringBuffer*)((nint)(self) + 4), (StdStringBuffer*)((nint)(other) + 4)); return self; }
    internal unsafe static void ResetWithFlag(ContainerPair* self) { ConfigureEntryStream(self, null, true); }
    internal unsafe static void* DisposeAndFreeAlt(ContainerPair* self, uint flags) { ReleaseEntryHandle(self); if (((flags) & (1)) != 0) { delete((void*)(self)); } return (void*)(self); }
    internal unsafe static ContainerTriple* CopyBothParts(ContainerTriple* self, ContainerTriple* other)
    { CopyStringBuffer((StdStringBuffer*)((nint)(self) + 4), (StdStringBuffer*)((nint)(other) + 4)); CopyStringBuffer((StdStringBuffer*)((nint)(self) + 32), (StdStringBuffer*)((nint)(other) + 32)); return self; }
    internal unsafe static void ResetAll(ContainerTriple* self) { OpenHeaderStream(self, null, null, true); }
    /// <summary>
    /// Same flag rule as the other dispose helpers: release, then free only if bit 1 is set.
    /// </summary>
    internal unsafe static void* DisposeAndFreePs(ContainerTriple* self, uint flags) { ReleaseHeaderHandle(self); if (((flags) & (1)) != 0) { delete((void*)(self)); } return (void*)(self); }
    internal unsafe static void ResetCore(ContainerQuad* self) { OpenWriterStream(self, null, null, true); }
    internal unsafe static void* DisposeCoreAndFree(ContainerQuad* self, uint flags) { ReleaseWriterHandle(self); if (((flags) & (1)) != 0) { delete((void*)(self)); } return (void*)(self); }
    internal unsafe static void ResetReader(ContainerReader* self) { ConfigureReaderFlag(self, false); }
    internal unsafe static void* DisposeRefAndFree(ContainerReader* self, uint flags) { ReleaseReaderHandle(self); if (((flags) & (1)) != 0) { delete((void*)(self)); } return (void*)(self); }
    internal unsafe static bool IsReady(NORRIRA.Integration.Common.ConnectionHost* self) { return GetFlagState(); }
    internal unsafe static void SetFlagsPair(NORRIRA.Integration.Common.ConnectionHost* self, bool first, bool second, uint flags) { SetFlagTwo(first);
       SetFlagOne(second); }
    internal unsafe static ModuleState* GetConnectionModuleState(NORRIRA.Integration.Common.ConnectionHost* self) { return AfxGetStaticModuleState(); }
    /// <summary>
    /// Initialises the connection by treating it as a ContextComponent. The bool is passed through
    /// unchanged.
    /// </summary>
    internal unsafe static bool InitializeConnection(NORRIRA.Integration.Common.ConnectionHost* self) { return ((InitializeContext((NORRIRA.Integration.Common.ContextComponent*)(self))) ? 1 : 0) != 0; }
    internal unsafe static void DisposeBuffer(NORRIRA.Integration.Common.ConnectionHost* self) { DisposeContext((NORRIRA.Integration.Common.ContextComponent*)(self)); }
    internal unsafe static void SetNotificationBroker(NORRIRA.Integration.Common.ConnectionHost* self, NORRIRA.Domain.Notification.INotificationBroker broker)
    {
        // The slot is 404 bytes into the host. Only when the slot holds an object is the broker
        // assigned to its target. The slot target is then cleared, so the assignment has to happen
        // before clearing while ReadSlotTarget can still reach it.
        NORRIRA.Integration.Common.ConnectionHost* slot = (NORRIRA.Integration.Common.ConnectionHost*)((nint)(self) + 404); if ((object)GetSlotObject((ConnectionBlock*)(slot)) != null) { (ReadSlotTarget((ConnectionBlock*)(slot)).Broker) = broker; AssignHandleTarget((ConnectionBlock*)(slot), null); }
    }
    /// <summary>
    /// Reports through the context component with the fixed code 32936, a zero argument and an
    /// empty message.
    /// </summary>
    internal unsafe static void ReportErrorMessage(NORRIRA.Integration.Common.ConnectionHost* self) { ReportError((NORRIRA.Integration.Common.ContextComponent*)(self), 32936, 0, ""); }
    internal unsafe static sbyte* GetEmptyString()
    { return default; }
    /// <summary>
    /// GCHandle.Alloc creates a normal handle that keeps target alive and unmoved by collection
    /// until the handle is freed. The handle's integer value is stored as a pointer in the slot's
    /// first field, and the slot is returned.
    /// </summary>
    internal unsafe static GcHandleSlot* AllocateGcHandle(GcHandleSlot* self, NORRIRA.Integration.Common.ManagedObjectRef target) { System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(target); (*(void**)(self)) = handle.ToPointer(); return self; }
}
