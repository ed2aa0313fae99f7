/*
 * Static unsafe helpers that read and write native component memory at fixed byte offsets,
 * covering reference counts, critical sections, owner and bound-object links, flags and
 * pointer-sized result cells. Managed objects such as the license provider, the callback target
 * and the two queues are kept alive by GCHandles whose raw values sit in native slots. Each slot
 * must be filled by its Store method before it is loaded or replaced, and released exactly once.
 * License events reach the component through SendNotification as an integer code, an integer value
 * and a pipe-joined list of feature names. The two locked-call wrappers hold the critical section
 * at offset 8 around InvokeUnlocked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using NORRIRA.Domain.License;
using NORRIRA.Integration.Common;

internal partial class Module1
{
	internal static unsafe int DispatchOrDefault(void* target, ByteSpan* request, void** result)
	{
		// A null target is routed to the default dispatcher, which also receives null as its
		// target, so callers never need to check the target first.
		if (target == null)
		{
			return DispatchDefault(null, request, result);
		}
		return DispatchToTarget(target, request, result);
	}

	internal static unsafe uint IncrementCounter40(ATL.RefCountedBlock2* block)
	{
		// The counter sits 40 bytes into the block, and the interlocked increment returns the new
		// count, reinterpreted as unsigned.
		return (uint)InterlockedIncrement((int*)((byte*)block + 40));
	}

	internal static unsafe int CheckAndMarkReady(ATL.ComObjectBase* obj)
	{
		ATL.ComObjectBase* section = (ATL.ComObjectBase*)((byte*)obj + 60);
		// The critical section is embedded 60 bytes into the object and is initialized in place.
		int hr = InitCriticalSectionSafe((ATL.ComBaseHeader*)section);
		if (hr < 0)
		{
			// On failure the ready byte is left untouched, so a set byte means initialization
			// succeeded.
			return hr;
		}
		*((byte*)section + 24) = 1;
		return 0;
	}

	internal static unsafe int GetObjectSyncState(ATL.ComObjectBase* obj)
	{
		return GetSyncState((Dispatch.NestedState*)((byte*)obj + 16));
	}

	internal static unsafe uint IncrementRefCount(ATL.ComObjectBase* obj)
	{
		// The reference count lives at offset 4. The interlocked increment keeps concurrent
		// AddRef-style calls from losing updates and returns the incremented value.
		return (uint)InterlockedIncrement((int*)((byte*)obj + 4));
	}

	internal static unsafe ComIntValue* ReadComValue(ATL.HandleHolder* holder)
	{
		// This reads the pointer stored at offset 40, while GetStatusValue returns an address
		// inside the component without dereferencing it.
		return *(ComIntValue**)((byte*)holder + 40);
	}

	internal static unsafe void ReleaseHandle(ATL.HandleHolder* holder)
	{
		ReleaseResource((NORRIRA.Integration.Common.DisposableBlock*)holder);
	}

	internal static unsafe void ReleaseStatus(ATL.ComObjectBase* obj)
	{
		ReleaseSyncObject((Dispatch.NestedState*)((byte*)obj + 16));
	}

	internal static unsafe int GetOptionValue(NORRIRA.Integration.Common.ComponentOptions* options)
	{
		return *(int*)((byte*)options + 68);
	}

	internal static unsafe ComIntValue* GetStatusValue(NORRIRA.Integration.Common.ContextComponent* component)
	{
		// The address of the embedded value at offset 120 is returned, not its contents.
		return (ComIntValue*)((byte*)component + 120);
	}

	internal static unsafe NORRIRA.Integration.Common.BoundObject* GetBoundObject(NORRIRA.Integration.Common.ContextComponent* component)
	{
		// Offset 128 holds the bound-object pointer, and SetBoundObject writes the same slot.
		// SetOwner stores the back link at offset 36 of the bound object, so both links are set
		// separately.
		return *(NORRIRA.Integration.Common.BoundObject**)((byte*)component + 128);
	}

	internal static unsafe void SetBoundObject(NORRIRA.Integration.Common.ContextComponent* component, NORRIRA.Integration.Common.BoundObject* boundObject)
	{
		*(NORRIRA.Integration.Common.BoundObject**)((byte*)component + 128) = boundObject;
	}

	internal static unsafe void SetOwner(NORRIRA.Integration.Common.BoundObject* boundObject, NORRIRA.Integration.Common.ContextComponent* owner)
	{
		*(NORRIRA.Integration.Common.ContextComponent**)((byte*)boundObject + 36) = owner;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFlagSet(NORRIRA.Integration.Common.FlagRecord* record)
	{
		// Any nonzero byte at offset 8 counts as set.
		return *((byte*)record + 8) != 0;
	}

	[HandleProcessCorruptedStateExceptions]
	internal static unsafe int ExecuteSynchronized(void* instance, ByteSpan* request, void** result, uint flags)
	{
		LockedHeader* header = (LockedHeader*)instance;
		// The lock is taken before the try, so the finally block only leaves a section that was
		// actually entered.
		EnterCriticalSection((CriticalSection*)((byte*)instance + 8));
		// A failure HRESULT is preset and replaced by the inner call's result. If InvokeUnlocked
		// throws, the finally still releases the lock and the exception propagates.
		int hr = -2147467259;
		try
		{
			hr = InvokeUnlocked(instance, request, result, flags);
		}
		finally
		{
			LeaveCriticalSection((CriticalSection*)((byte*)header + 8));
		}
		return hr;
	}

	internal static unsafe ComIntValue* AsHeaderPointer(LockedHeader* header)
	{
		return (ComIntValue*)header;
	}

	internal static unsafe ComIntValue* AsBodyPointer(LockedHeader* header)
	{
		// Both accessors reinterpret the same address with no offset.
		return (ComIntValue*)header;
	}

	internal static unsafe void* DestroyObject(LockedHeader* header, uint flags)
	{
		// The cursor is released first. Bit 0 of flags then decides whether the memory itself is
		// freed. The same pointer is returned either way, so when bit 0 is set the caller must not
		// dereference it.
		ReleaseHandleCursor(header);
		if ((flags & 1u) != 0u)
		{
			delete((void*)header);
		}
		return (void*)header;
	}

	[SpecialName]
	internal static unsafe AddressValue* AdjustPointer(AddressValue* value, AddressValue* other)
	{
		// Only the first argument is returned, and the second is ignored.
		return value;
	}

	internal static unsafe AddressValue* SelectFirstPointer(AddressValue* value, AddressValue* other)
	{
		return value;
	}

	internal static unsafe void AddSharedReference(SharedHeader* header)
	{
		// The shared count at offset 4 is adjusted atomically, and neither method returns the new
		// value.
		InterlockedIncrement((int*)((byte*)header + 4));
	}

	internal static unsafe void RemoveSharedReference(SharedHeader* header)
	{
		InterlockedDecrement((int*)((byte*)header + 4));
	}

	[HandleProcessCorruptedStateExceptions]
	internal static unsafe int ExecuteLockedCall(void* instance, ByteSpan* request, void** result, uint flags)
	{
		SharedHeader* header = (SharedHeader*)instance;
		// This is the same lock-call-unlock pattern as ExecuteSynchronized, applied to a
		// SharedHeader.
		EnterCriticalSection((CriticalSection*)((byte*)instance + 8));
		int hr = -2147467259;
		try
		{
			hr = InvokeUnlocked(instance, request, result, flags);
		}
		finally
		{
			LeaveCriticalSection((CriticalSection*)((byte*)header + 8));
		}
		return hr;
	}

	internal static unsafe ComIntValue* AsOwnerPointer(SharedHeader* header)
	{
		return (ComIntValue*)header;
	}

	internal static unsafe ComIntValue* AsRawPointer(SharedHeader* header)
	{
		return (ComIntValue*)header;
	}

	internal static unsafe void* DisposeObject(SharedHeader* header, uint flags)
	{
		// Bit 0 of flags again selects freeing after the record is released.
		ReleaseHandleRecord(header);
		if ((flags & 1u) != 0u)
		{
			delete((void*)header);
		}
		return (void*)header;
	}

	[SpecialName]
	internal static unsafe ComSourceSpec* CombinePointers(ComSourceSpec* value, ComSourceSpec* other)
	{
		return value;
	}

	internal static unsafe ComSourceSpec* FirstPointer(ComSourceSpec* value, ComSourceSpec* other)
	{
		return value;
	}

	internal static unsafe IdentityRecord* IdentityOf(IdentityRecord* record)
	{
		return record;
	}

	internal static unsafe void PostStatusMessage(NORRIRA.Integration.Common.ContextComponent* component, int category, int code, VariantFlag* flag)
	{
		// One code is treated specially. Every other code is first offered to the handler whose
		// pointer sits at offset 44, and is applied to the locale entry only when that handler
		// returns false.
		if (code != 32914)
		{
			if (!TryHandleStatusMessage(*(void**)((byte*)component + 44), category, code, flag))
			{
				InitializeLocaleEntry((LocaleEntry*)component, category, code, flag);
			}
		}
		else
		{
			// For the special code, the pointer is moved back 92 bytes to the address
			// ForwardStatusMessage expects.
			ForwardStatusMessage((NORRIRA.Integration.Common.ContextComponent*)((byte*)component - 92), category, 32914, flag);
		}
	}

	internal static unsafe ILicenseProvider GetLicenseProvider(NORRIRA.Integration.Common.ContextComponent* component)
	{
		// Offset 140 holds the GCHandle slot for the license provider. Setting a provider
		// retargets the existing handle instead of allocating a new one.
		return LoadLicenseProvider((LicenseProviderHandle*)((byte*)component + 140));
	}

	internal static unsafe void SetLicenseProvider(NORRIRA.Integration.Common.ContextComponent* component, ILicenseProvider provider)
	{
		ReplaceLicenseProvider((LicenseProviderHandle*)((byte*)component + 140), provider);
	}

	internal static unsafe MediatorCallback CreateMediatorCallback(NORRIRA.Integration.Common.ContextComponent* component)
	{
		// Offset 144 holds the callback-target handle. Each of the eight delegates is bound to
		// whatever object the handle points at when this runs, and later retargeting does not
		// change them.
		CallbackHandle* handle = (CallbackHandle*)((byte*)component + 144);
		return new MediatorCallback(LoadCallbackTarget(handle).OnSanityStatus, LoadCallbackTarget(handle).OnIntegrityFailed, LoadCallbackTarget(handle).OnMandatoryMissing, LoadCallbackTarget(handle).OnExpired, LoadCallbackTarget(handle).OnExpirationTime, LoadCallbackTarget(handle).OnClockWindback, LoadCallbackTarget(handle).OnAction, LoadCallbackTarget(handle).OnProperty);
	}

	internal static unsafe void NotifyValue(NORRIRA.Integration.Common.ContextComponent* component, int value)
	{
		SendNotification(component, 32895, value, string.Empty);
	}

	internal static unsafe void NotifyStatus(NORRIRA.Integration.Common.ContextComponent* component)
	{
		SendNotification(component, 32899, 0, string.Empty);
	}

	internal static unsafe void NotifyFeatures(NORRIRA.Integration.Common.ContextComponent* component, IEnumerable<IFeature> features)
	{
		SendNotification(component, 32898, 0, JoinFeatureNames(component, features));
	}

	/// <summary>
	/// This is deliberately empty, so ignored features produce no notification.
	/// </summary>
	internal static unsafe void HandleIgnoredFeatures(NORRIRA.Integration.Common.ContextComponent* component, IEnumerable<IFeature> features)
	{
	}

	internal static unsafe void NotifyExpiration(NORRIRA.Integration.Common.ContextComponent* component, TimeSpan remaining, IEnumerable<IFeature> features)
	{
		// TimeSpan.Days truncates toward zero, so 2 days 23 hours is sent as 2 and a negative span
		// of 1.5 days is sent as -1.
		SendNotification(component, 32894, remaining.Days, JoinFeatureNames(component, features));
	}

	internal static unsafe void NotifyClockChange(NORRIRA.Integration.Common.ContextComponent* component)
	{
		SendNotification(component, 32900, 0, string.Empty);
	}

	internal static unsafe void NotifyCausality(NORRIRA.Integration.Common.ContextComponent* component, NORRIRA.Core.Causality causality)
	{
		SendNotification(component, 32889, causality.Value, string.Empty);
	}

	internal static unsafe string JoinFeatureNames(NORRIRA.Integration.Common.ContextComponent* component, IEnumerable<IFeature> features)
	{
		// Both a null and an empty sequence yield an empty string.
		if (features == null)
		{
			return string.Empty;
		}
		StringBuilder builder = new StringBuilder();
		int count = 0;
		using (IEnumerator<IFeature> enumerator = features.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				IFeature feature = enumerator.Current;
				// The post-increment adds a separator before every name except the first, so A, B
				// and C become "A|B|C" with no trailing bar.
				if (count++ > 0)
				{
					builder.Append("|");
				}
				builder.Append(feature.Name);
			}
		}
		return builder.ToString();
	}

	internal static unsafe VariantFlag* ResetFlag(VariantFlag* flag)
	{
		*(int*)flag = 0;
		return flag;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasValue(VariantFlag* flag)
	{
		// A nonzero first int means a value is present. CheckFlagAndReport returns the opposite
		// test.
		return *(int*)flag != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CheckFlagAndReport(VariantFlag* flag, int reserved)
	{
		if (reserved != 0)
		{
			// A nonzero reserved argument raises a COM error through _com_issue_error before the
			// flag is read.
			_com_issue_error(-2147467261);
		}
		return *(int*)flag == 0;
	}

	internal static unsafe LicenseProviderHandle* StoreLicenseProvider(LicenseProviderHandle* slot, ILicenseProvider provider)
	{
		// A normal GCHandle keeps the provider reachable while only native memory refers to it.
		// The handle's raw value is written into the slot.
		IntPtr handle = (IntPtr)GCHandle.Alloc((object)provider);
		*(void**)slot = handle.ToPointer();
		return slot;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void ReleaseLicenseProvider(LicenseProviderHandle* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		// After freeing, the slot is nulled so it cannot be reused to resolve a freed handle.
		// Release must be called once per Store.
		handle.Free();
		*(void**)slot = null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe LicenseProviderHandle* ReplaceLicenseProvider(LicenseProviderHandle* slot, ILicenseProvider provider)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		// Replacing the target reuses the existing handle, so the slot must already hold one from
		// StoreLicenseProvider.
		handle.Target = (object)provider;
		return slot;
	}

	[SecuritySafeCritical]
	internal static unsafe ILicenseProvider LoadLicenseProvider(LicenseProviderHandle* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		// The slot must still hold a live handle, meaning it was stored and not yet released.
		return (ILicenseProvider)handle.Target;
	}

	internal static unsafe CallbackHandle* StoreCallbackTarget(CallbackHandle* slot, NORRIRA.Integration.Common.CallbackTarget target)
	{
		// The callback, message-queue and notification-queue slots follow the same Store, Load and
		// Release lifecycle as the license provider.
		IntPtr handle = (IntPtr)GCHandle.Alloc((object)target);
		*(void**)slot = handle.ToPointer();
		return slot;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void ReleaseCallbackTarget(CallbackHandle* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		handle.Free();
		*(void**)slot = null;
	}

	[SecuritySafeCritical]
	internal static unsafe NORRIRA.Integration.Common.CallbackTarget LoadCallbackTarget(CallbackHandle* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		return (NORRIRA.Integration.Common.CallbackTarget)handle.Target;
	}

	internal static unsafe MessageQueueHandle* StoreMessageQueue(MessageQueueHandle* slot, Queue<Tuple<int, int, string>> queue)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc((object)queue);
		*(void**)slot = handle.ToPointer();
		return slot;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void ReleaseMessageQueue(MessageQueueHandle* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		handle.Free();
		*(void**)slot = null;
	}

	[SecuritySafeCritical]
	internal static unsafe Queue<Tuple<int, int, string>> LoadMessageQueue(MessageQueueHandle* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		return (Queue<Tuple<int, int, string>>)handle.Target;
	}

	internal static unsafe NotificationQueueHandle* StoreNotificationQueue(NotificationQueueHandle* slot, Queue<NORRIRA.Domain.Notification.Notification> queue)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc((object)queue);
		*(void**)slot = handle.ToPointer();
		return slot;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void ReleaseNotificationQueue(NotificationQueueHandle* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		handle.Free();
		*(void**)slot = null;
	}

	[SecuritySafeCritical]
	internal static unsafe Queue<NORRIRA.Domain.Notification.Notification> ReadNotificationQueue(NotificationQueueHandle* slot)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)slot);
		return (Queue<NORRIRA.Domain.Notification.Notification>)handle.Target;
	}

	internal static unsafe Containers.RcPointer* ResolveRcPointer(Containers.RcPointer* pointer, Containers.RcPointer* other)
	{
		if (pointer != other)
		{
			// This follows the chain through the first field of other until it reaches pointer, so
			// the result is always pointer. It requires that the chain from other actually arrives
			// at pointer.
			return ResolveRcPointer(pointer, *(Containers.RcPointer**)other);
		}
		return pointer;
	}

	internal static unsafe Containers.OwnerHandle* ReadOwnerHandle(Containers.RcPointer* pointer)
	{
		return *(Containers.OwnerHandle**)pointer;
	}

	internal static unsafe Containers.ArrayHandle* ReadLoadedModule(Containers.BlobPointer* blob)
	{
		return *(Containers.ArrayHandle**)blob;
	}

	internal static unsafe Containers.ArrayHandle* ReadCachedModule(Containers.BlobPointer* blob)
	{
		return *(Containers.ArrayHandle**)blob;
	}

	internal static unsafe ComResultCell* ClearSlot(ComResultCell* cell)
	{
		*(void**)cell = null;
		return cell;
	}

	internal static unsafe ComSourceSpec* TakeSlotValue(ComResultCell* cell)
	{
		// The value is moved out and the cell is nulled, so ownership passes to the caller.
		// PeekSlotValue reads without clearing.
		ComSourceSpec* value = *(ComSourceSpec**)cell;
		*(void**)cell = null;
		return value;
	}

	internal static unsafe ComSourceSpec* PeekSlotValue(ComResultCell* cell)
	{
		return *(ComSourceSpec**)cell;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSlotSet(ComResultCell* cell, int reserved)
	{
		if (reserved != 0)
		{
			_com_issue_error(-2147467261);
		}
		// The cell counts as set whenever its pointer is non-null.
		return *(void**)cell != null;
	}

	internal static unsafe ComSourceSpec** SlotAddress(ComResultCell* cell)
	{
		// The cell's own address is returned so that a callee can write the out pointer directly
		// into it.
		return (ComSourceSpec**)cell;
	}
}
