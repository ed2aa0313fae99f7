/*
 * Static helpers that work on native memory through raw pointers: list-node and deleter
 * construction and teardown, COM variant setup and conversion, fields read or written at fixed
 * byte offsets inside integration components, and GCHandle slots. The GCHandle slots let native
 * structures hold managed notification adapters and license providers. Each slot stores the handle
 * as a 32-bit integer. A slot must be filled by an Alloc helper before its Set, Get or Read
 * helpers run, and a Free helper releases the handle and zeroes the slot. SetNotificationBroker
 * ties these together: it swaps the notification adapter and then passes the broker to any pending
 * license provider.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 169

internal partial class Module1
{
	internal unsafe static void ConstructNode(StdLib.NodeAllocator* allocator, StdLib.ListNode** destination, StdLib.ListNode** source)
	{
		StdLib.ListNode** ptr = destination;
		bool flag = false;
		try
		{
			// A null destination counts as success, so nothing is written and nothing is deleted.
			if (destination == null) { flag = true; }
			else
			{
				*(int*)destination = *(int*)source;
				// The flag becomes true only after the copy completes, so the finally block
				// deletes the destination only when reading the source throws.
				flag = true;
			}
		}
		finally
		{
			if (!flag) { delete(ptr, destination); }
		}
	}

	internal unsafe static StdLib.ListNode* CreateNode(StdLib.CountHolder* holder, StdLib.ListNode* node, StdLib.NativeFlag flag, StdLib.NativeOption option)
	{
		// The deleter passed on lies 16 bytes past the start of the node.
		return AllocateNodeValue((StdLib.ListAllocator*)holder, (StdLib.Deleter*)((nint)node + 16));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CanCompare(StdLib.NodeAllocator* left, StdLib.NodeAllocator* right)
	{
		return true;
	}

	internal unsafe static void ReleaseHandle(StdLib.NodeAllocator* allocator, StdLib.ListNode** node)
	{
	}

	internal unsafe static void DestroyValue(StdLib.NodeAllocator* allocator, StdLib.Deleter* value)
	{
		DestroyDeleter(value);
	}

	internal unsafe static void ConstructNodePointer(StdLib.NodeAllocator* allocator, StdLib.ListNode** destination, StdLib.ListNode** source)
	{
		StdLib.ListNode** ptr = destination;
		bool flag = false;
		try
		{
			if (destination == null) { flag = true; }
			else
			{
				*(int*)destination = *(int*)source;
				flag = true;
			}
		}
		finally
		{
			if (!flag) { delete(ptr, destination); }
		}
	}

	internal unsafe static void* DeleteDeleter(StdLib.Deleter* deleter, uint flags)
	{
		DestroyDeleter(deleter);
		// Bit 0 of flags decides whether the memory is also freed after destruction; for example,
		// flags 1 frees it and flags 0 only destroys it. The pointer is returned in both cases.
		if ((flags & 1U) != 0U) { delete(deleter); }
		return deleter;
	}

	internal unsafe static void FreePointer(StdLib.ListAllocator* allocator, StdLib.ListNode* node)
	{
		delete(node);
	}

	internal unsafe static StdLib.Deleter* AddressOf(StdLib.Deleter* value)
	{
		return value;
	}

	internal unsafe static void CopyBuffer(StdLib.DeleterAllocator* allocator, StdLib.Deleter* destination, StdLib.Deleter* source)
	{
		ConstructValue((StdLib.NodeAllocator*)allocator, destination, source);
	}

	internal unsafe static void CopyBufferFromSource(StdLib.NodeAllocator* allocator, StdLib.Deleter* destination, StdLib.Deleter* source)
	{
		ConstructValue(allocator, destination, source);
	}

	[SpecialName]
	internal unsafe static Containers.SmartPointer* AssignSmartPointer(Containers.SmartPointer* target, Containers.SmartPointer* source)
	{
		// Only the first 32 bits of the source are copied. A nonzero pointer is then passed to
		// GetBufferLength.
		int ptr = *(int*)source;
		*(int*)target = ptr;
		if (ptr != 0) { GetBufferLength(ptr); }
		return target;
	}

	internal unsafe static int ReleaseRef(Containers.SmartPointer* pointer)
	{
		uint ptr = (uint)(*(int*)pointer);
		int num;
		// A null pointer yields 0 without calling GetBufferLength.
		if (ptr != 0U) { num = GetBufferLength(ptr); }
		else { num = 0; }
		return num;
	}

	internal unsafe static ComVariant* SetVariantFromInt(ComVariant* variant, int value, ushort variantType)
	{
		// The variant's first 16 bits hold its type tag, and the payload sits at byte offset 8.
		switch (variantType)
		{
			case 3:
				*(short*)variant = 3;
				*(int*)((nint)variant + 8) = value;
				break;
			case 10:
				*(short*)variant = 10;
				*(int*)((nint)variant + 8) = value;
				break;
			case 11:
				*(short*)variant = 11;
				int num = -1;
				// For type 11, any nonzero value gives num = -1, while 0 gives ~(-1) = 0. So 5 is
				// stored as the 16-bit value -1, and 0 is stored as 0.
				if (value == 0) { num = ~num; }
				short var = (short)num;
				*(short*)((nint)variant + 8) = var;
				break;
			default:
				// Any other type tag reports the error code through _com_issue_error. If that call
				// returns, the value is stored as type 3.
				_com_issue_error(-2147024809);
				*(short*)variant = 3;
				*(int*)((nint)variant + 8) = value;
				break;
		}
		return variant;
	}

	internal unsafe static void ChangeVariantType(ComVariant* variant, ushort variantType, ComVariant* source)
	{
		// A null source means the variant is converted in place.
		if (source == null) { source = variant; }
		// The conversion is skipped only when converting in place to the type the variant already
		// has.
		if ((nint)variant != (nint)source || variantType != *(ushort*)variant)
		{
			int num = VariantChangeType((NativeVariant*)variant, (NativeVariant*)source, 0, variantType);
			// A negative result from VariantChangeType is reported through _com_issue_error.
			if (num < 0) { _com_issue_error(num); }
		}
	}

	internal unsafe static NORRIRA.Integration.Common.ComponentState* GetComponentState(NORRIRA.Integration.Common.ContextComponent* component)
	{
		// The 32-bit value stored at byte offset 132 is treated as a pointer to the component
		// state.
		return (NORRIRA.Integration.Common.ComponentState*)(*(int*)((nint)component + 132));
	}

	internal static int GetResource(int value)
	{
		return LoadResource(resourceHandle, 105, value, 0);
	}

	internal unsafe static ComIntValue* GetIntValue(NORRIRA.Integration.Common.IntegrationComponent* component)
	{
		return (ComIntValue*)((nint)component + 120);
	}

	internal unsafe static void IncrementRefCount(NORRIRA.Integration.Common.IntegrationComponent* component)
	{
		// The count at byte offset 40 is changed atomically, so concurrent callers never lose an
		// update.
		InterlockedIncrement((int*)((nint)component + 40));
	}

	internal unsafe static void DecrementRefCount(NORRIRA.Integration.Common.IntegrationComponent* component)
	{
		InterlockedDecrement((int*)((nint)component + 40));
	}

	internal unsafe static void SetOptionsValue(NORRIRA.Integration.Common.ComponentOptions* options, int value)
	{
		*(int*)((nint)options + 68) = value;
	}

	internal unsafe static Containers.ComBase* CopyFrom(Containers.ComBase* target, Containers.ComBase* source)
	{
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal unsafe static void* DeleteComBase(Containers.ComBase* instance, uint flags)
	{
		ReleaseIndicatorHandle(instance);
		if ((flags & 1U) != 0U) { delete(instance); }
		return instance;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsOpen(NORRIRA.Integration.Common.IntegrationComponent* component)
	{
		// The component argument is not read; the answer comes from GetFlagState.
		return GetFlagState();
	}

	internal unsafe static void SetFlags(NORRIRA.Integration.Common.IntegrationComponent* component, [MarshalAs(UnmanagedType.U1)] bool secondFlag, [MarshalAs(UnmanagedType.U1)] bool firstFlag, uint reserved)
	{
		// Only the two booleans are used, and the second flag is set before the first; component
		// and reserved are not read.
		SetFlagTwo(secondFlag);
		SetFlagOne(firstFlag);
	}

	internal unsafe static ModuleState* GetModuleState(NORRIRA.Integration.Common.IntegrationComponent* component)
	{
		return AfxGetStaticModuleState();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsInitialized(NORRIRA.Integration.Common.IntegrationComponent* component)
	{
		int num;
		if (IsComponentInitialized((NORRIRA.Integration.Common.ContextComponent*)component)) { num = 1; }
		else { num = 0; }
		return num != 0;
	}

	internal unsafe static void ResetComponent(NORRIRA.Integration.Common.IntegrationComponent* component)
	{
		ResetContextComponent((NORRIRA.Integration.Common.ContextComponent*)component);
	}

	internal unsafe static void SetNotificationBroker(NORRIRA.Integration.Common.IntegrationComponent* component, NORRIRA.Domain.Notification.INotificationBroker broker)
	{
		// The slot at byte offset 404 must already hold an allocated handle. Its target is
		// replaced by a new adapter that wraps both the component and the broker.
		SetHandleTarget((NotificationHandle*)((nint)component + 404), new NORRIRA.Integration.Common.NotificationAdapter(component, broker));
		LicenseHandle* sr = (LicenseHandle*)((nint)component + 408);
		// The slot at byte offset 408 may hold a license provider. If it does, the provider
		// receives the broker and the slot's target is then cleared to null, so the next call
		// skips this step.
		if (GetLicenseProvider(sr) != null)
		{
			ReadLicenseProvider(sr).NotificationBroker = broker;
			SetLicenseProvider(sr, null);
		}
	}

	internal unsafe static byte[] ReadBytes(NORRIRA.Integration.Common.IntegrationComponent* component, Containers.BlobPointer* blob)
	{
		uint ptr = (uint)(*(int*)blob);
		// A null blob pointer yields an empty array rather than null.
		var result = new byte[0];
		int num;
		if (ptr != 0U) { num = 1; }
		else { num = 0; }
		if ((byte)num != 0)
		{
			Containers.ArrayHandle* ptr2 = (Containers.ArrayHandle*)ptr;
			var num2 = GetSegmentBytes(ptr2);
			ushort num3 = GetSegmentLength(ptr2);
			// The length is a 16-bit count, so at most 65535 bytes are copied from the segment.
			result = ToByteArray(num2, (int)num3);
		}
		return result;
	}

	internal unsafe static sbyte* GetNullPointer()
	{
		return null;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ObjectHandle* AllocNullHandle(ObjectHandle* handle)
	{
		// The handle is allocated with no target, so SetHandleTarget can fill it later without a
		// new allocation.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)handle = (int)value;
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeNullHandle(ObjectHandle* handle)
	{
		// The slot must hold a live handle value, because converting zero to a GCHandle throws.
		// The slot is zeroed after Free so the stale value is not used again.
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	internal unsafe static NotificationHandle* AllocHandle(NotificationHandle* handle, NORRIRA.Integration.Common.NotificationAdapter target)
	{
		// The handle keeps the adapter reachable until FreeHandle runs.
		IntPtr value = (IntPtr)GCHandle.Alloc(target);
		*(int*)handle = (int)value;
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeHandle(NotificationHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static NotificationHandle* SetHandleTarget(NotificationHandle* handle, NORRIRA.Integration.Common.NotificationAdapter target)
	{
		// Only the target is replaced; the slot keeps the same handle value.
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NORRIRA.Integration.Common.NotificationAdapter GetHandleTarget(NotificationHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		// The cast throws if the handle's target is not a NotificationAdapter. A null target is
		// returned as null.
		NORRIRA.Integration.Common.NotificationAdapter result = (NORRIRA.Integration.Common.NotificationAdapter)gcHandle.Target;
		return result;
	}

	[SecuritySafeCritical]
	internal unsafe static NORRIRA.Integration.Common.NotificationAdapter ReadHandleTarget(NotificationHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		NORRIRA.Integration.Common.NotificationAdapter result = (NORRIRA.Integration.Common.NotificationAdapter)gcHandle.Target;
		return result;
	}

	internal unsafe static LicenseHandle* AllocLicenseHandle(LicenseHandle* handle, NORRIRA.SRMEvaluator.LicenseProvider provider)
	{
		// The handle keeps the provider reachable until FreeLicenseHandle releases it.
		IntPtr value = (IntPtr)GCHandle.Alloc(provider);
		*(int*)handle = (int)value;
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeLicenseHandle(LicenseHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static LicenseHandle* SetLicenseProvider(LicenseHandle* handle, NORRIRA.SRMEvaluator.LicenseProvider provider)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		// Passing null clears the target but keeps the handle allocated, so GetLicenseProvider
		// later returns null.
		gcHandle.Target = provider;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NORRIRA.SRMEvaluator.LicenseProvider GetLicenseProvider(LicenseHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		// SetNotificationBroker uses this to test whether a provider is still attached; a cleared
		// slot returns null.
		NORRIRA.SRMEvaluator.LicenseProvider result = (NORRIRA.SRMEvaluator.LicenseProvider)gcHandle.Target;
		return result;
	}

	[SecuritySafeCritical]
	internal unsafe static NORRIRA.SRMEvaluator.LicenseProvider ReadLicenseProvider(LicenseHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		NORRIRA.SRMEvaluator.LicenseProvider result = (NORRIRA.SRMEvaluator.LicenseProvider)gcHandle.Target;
		return result;
	}
}
