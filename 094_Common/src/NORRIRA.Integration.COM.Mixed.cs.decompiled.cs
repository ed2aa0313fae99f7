/*
 * Static helpers that work on native records through raw pointers at fixed byte offsets. They read
 * fields, copy and release records and boxed values, keep interlocked reference counts, and set up
 * critical sections that report Win32 errors as HRESULT codes. GCHandle slots let a native host
 * keep a managed ObserverTarget alive. TryAttachObserver uses such a slot to subscribe that target
 * to DomainCollaborator.Instance.Observe, and DetachObserver removes the subscription. A slot must
 * already hold an allocated handle before its target is set or read, and a host must be attached
 * before it is detached.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ATL;
using Dispatch;
using Containers;
using NORRIRA.Domain.Collaboration;
using NORRIRA.Integration.Common;

internal partial class Module1
{
	/// <summary>
	/// Only computes an address 88 bytes into the record and reads nothing, so the result is valid
	/// only while the record is; GetSecondaryLink does the same at offset 92.
	/// </summary>
	internal static unsafe ComIntValue* GetPrimaryLink(LinkedRecord* record)
	{
		return (ComIntValue*)((nint)record + 88);
	}

	internal static unsafe ComIntValue* GetSecondaryLink(LinkedRecord* record)
	{
		return (ComIntValue*)((nint)record + 92);
	}

	/// <summary>
	/// Assigns the base part first and then the link slot at offset 92, so the target ends up with
	/// both parts copied from the source.
	/// </summary>
	internal static unsafe LinkedRecord* AssignWithLink(LinkedRecord* target, LinkedRecord* source)
	{
		AssignBase((BaseRecord*)target, (BaseRecord*)source);
		LinkedRecord* ptr;
		// A null source passes a null link slot rather than an address 92 bytes past null.
		if (source != null)
		{
			ptr = (LinkedRecord*)((nint)source + 92);
		}
		else
		{
			ptr = default(LinkedRecord*);
		}
		AssignLink((LinkSlot*)((nint)target + 92), (LinkSlot*)ptr);
		return target;
	}

	/// <summary>
	/// Releases the state handle in every case; the record's memory is freed only when the low bit
	/// of flags is set, otherwise the caller still owns it. The pointer is returned either way, so
	/// with bit 1 set it is dangling.
	/// </summary>
	internal static unsafe void* ReleaseAndFree(LinkedRecord* record, uint flags)
	{
		ReleaseStateHandle(record);
		if ((flags & 1) != 0)
		{
			delete(record);
		}
		return record;
	}

	/// <summary>
	/// Neither AssignRef nor CopyRef touches memory; both just return target.
	/// </summary>
	[SpecialName]
	internal static unsafe RefValue* AssignRef(RefValue* target, RefValue* source)
	{
		return target;
	}

	internal static unsafe RefValue* CopyRef(RefValue* target, RefValue* source)
	{
		return target;
	}

	/// <summary>
	/// Copies only the path handle; no other field of the record is assigned.
	/// </summary>
	internal static unsafe CopyRecord* AssignCopy(CopyRecord* target, CopyRecord* source)
	{
		AssignPathHandle((CopyBase*)target, (CopyBase*)source);
		return target;
	}

	/// <summary>
	/// Passes the command through InvokeModuleFunction on the shared ModuleContext, with fixed
	/// arguments 103 and 0, and returns that call's result unchanged.
	/// </summary>
	internal static unsafe int InvokeModuleCommand(int command)
	{
		return InvokeModuleFunction(ModuleContext, 103, command, 0);
	}

	internal static unsafe ComIntValue* GetHostSubobject(ObserverHost* host)
	{
		return (ComIntValue*)((nint)host + 88);
	}

	/// <summary>
	/// The host's reference count lives at offset 40. This method and DecrementHostRef discard the
	/// new count, so callers cannot see when it reaches zero.
	/// </summary>
	internal static unsafe void IncrementHostRef(ObserverHost* host)
	{
		InterlockedIncrement((int*)((nint)host + 40));
	}

	internal static unsafe void DecrementHostRef(ObserverHost* host)
	{
		InterlockedDecrement((int*)((nint)host + 40));
	}

	internal static unsafe void ResetValueHeader(ValueHeader* header)
	{
		SetVariantField(header, 0, ValueHeader.TypeField.Empty);
	}

	/// <summary>
	/// Same pattern as every Destroy* helper below: release the variant handle, then free the
	/// memory only if flags bit 1 is set.
	/// </summary>
	internal static unsafe void* DestroyValueHeader(ValueHeader* header, uint flags)
	{
		ReleaseVariantHandle(header);
		if ((flags & 1) != 0)
		{
			delete(header);
		}
		return header;
	}

	internal static unsafe void ClearBoxedInt(BoxedInt* box)
	{
		ReleaseVariantHandle((ValueHeader*)box);
	}

	internal static unsafe BoxedInt* CopyBoxedInt(BoxedInt* target, BoxedInt* source)
	{
		// The header is assigned before the 4-byte payload at offset 12 is copied; every Copy*
		// helper for a boxed value uses this order.
		AssignVariantHandle((ValueHeader*)target, (ValueHeader*)source);
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	internal static unsafe void InitBoxedInt(BoxedInt* box)
	{
		SetIntField(box, 0);
	}

	internal static unsafe void* DestroyBoxedInt(BoxedInt* box, uint flags)
	{
		ReleaseVariantHandle((ValueHeader*)box);
		if ((flags & 1) != 0)
		{
			delete(box);
		}
		return box;
	}

	internal static unsafe void ClearBoxedByte(BoxedByte* box)
	{
		ReleaseVariantHandle((ValueHeader*)box);
	}

	internal static unsafe BoxedByte* CopyBoxedByte(BoxedByte* target, BoxedByte* source)
	{
		AssignVariantHandle((ValueHeader*)target, (ValueHeader*)source);
		*(byte*)((nint)target + 12) = *(byte*)((nint)source + 12);
		return target;
	}

	internal static unsafe void InitBoxedByte(BoxedByte* box)
	{
		// Writes 48, where the other Init helpers for boxed values write zero.
		SetByteField(box, 48);
	}

	internal static unsafe void* DestroyBoxedByte(BoxedByte* box, uint flags)
	{
		ReleaseVariantHandle((ValueHeader*)box);
		if ((flags & 1) != 0)
		{
			delete(box);
		}
		return box;
	}

	internal static unsafe void ClearBoxedShort(BoxedShort* box)
	{
		ReleaseVariantHandle((ValueHeader*)box);
	}

	internal static unsafe BoxedShort* CopyBoxedShort(BoxedShort* target, BoxedShort* source)
	{
		AssignVariantHandle((ValueHeader*)target, (ValueHeader*)source);
		*(short*)((nint)target + 12) = *(short*)((nint)source + 12);
		return target;
	}

	internal static unsafe void InitBoxedShort(BoxedShort* box)
	{
		SetShortField(box, 0);
	}

	internal static unsafe void* DestroyBoxedShort(BoxedShort* box, uint flags)
	{
		ReleaseVariantHandle((ValueHeader*)box);
		if ((flags & 1) != 0)
		{
			delete(box);
		}
		return box;
	}

	internal static unsafe void ClearBoxedUInt(BoxedUInt* box)
	{
		ReleaseVariantHandle((ValueHeader*)box);
	}

	internal static unsafe BoxedUInt* CopyBoxedUInt(BoxedUInt* target, BoxedUInt* source)
	{
		AssignVariantHandle((ValueHeader*)target, (ValueHeader*)source);
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	internal static unsafe void InitBoxedUInt(BoxedUInt* box)
	{
		SetUnsignedField(box, 0);
	}

	internal static unsafe void* DestroyBoxedUInt(BoxedUInt* box, uint flags)
	{
		ReleaseVariantHandle((ValueHeader*)box);
		if ((flags & 1) != 0)
		{
			delete(box);
		}
		return box;
	}

	internal static unsafe void ClearBoxedFloat(BoxedFloat* box)
	{
		ReleaseVariantHandle((ValueHeader*)box);
	}

	internal static unsafe BoxedFloat* CopyBoxedFloat(BoxedFloat* target, BoxedFloat* source)
	{
		AssignVariantHandle((ValueHeader*)target, (ValueHeader*)source);
		*(float*)((nint)target + 12) = *(float*)((nint)source + 12);
		return target;
	}

	internal static unsafe void InitBoxedFloat(BoxedFloat* box)
	{
		SetFloatField(box, 0f, 6);
	}

	internal static unsafe void* DestroyBoxedFloat(BoxedFloat* box, uint flags)
	{
		ReleaseVariantHandle((ValueHeader*)box);
		if ((flags & 1) != 0)
		{
			delete(box);
		}
		return box;
	}

	internal static unsafe void ClearBoxedDouble(BoxedDouble* box)
	{
		ReleaseVariantHandle((ValueHeader*)box);
	}

	internal static unsafe BoxedDouble* CopyBoxedDouble(BoxedDouble* target, BoxedDouble* source)
	{
		// Unlike the other boxed payloads, the double sits at offset 16, not 12.
		AssignVariantHandle((ValueHeader*)target, (ValueHeader*)source);
		*(double*)((nint)target + 16) = *(double*)((nint)source + 16);
		return target;
	}

	internal static unsafe void InitBoxedDouble(BoxedDouble* box)
	{
		SetDoubleField(box, 0.0, 6);
	}

	internal static unsafe void* DestroyBoxedDouble(BoxedDouble* box, uint flags)
	{
		ReleaseVariantHandle((ValueHeader*)box);
		if ((flags & 1) != 0)
		{
			delete(box);
		}
		return box;
	}

	/// <summary>
	/// Copies only the two ints at offsets 4 and 8; the first four bytes of target keep their old
	/// value.
	/// </summary>
	internal static unsafe IntPair* CopyIntPair(IntPair* target, IntPair* source)
	{
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		*(int*)((nint)target + 8) = *(int*)((nint)source + 8);
		return target;
	}

	internal static unsafe void* DestroyIntPair(IntPair* pair, uint flags)
	{
		ReleaseSubHandle(pair);
		if ((flags & 1) != 0)
		{
			delete(pair);
		}
		return pair;
	}

	/// <summary>
	/// The host argument is ignored; the result comes from GetFlagState alone.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GetHostFlagState(ObserverHost* host)
	{
		return GetFlagState();
	}

	/// <summary>
	/// Host and options are unused. The second flag is set before the first.
	/// </summary>
	internal static unsafe void SetHostFlags(ObserverHost* host, [MarshalAs(UnmanagedType.U1)] bool secondFlag, [MarshalAs(UnmanagedType.U1)] bool firstFlag, uint options)
	{
		SetFlagTwo(secondFlag);
		SetFlagOne(firstFlag);
	}

	internal static unsafe ModuleState* GetHostModuleState(ObserverHost* host)
	{
		return AfxGetStaticModuleState();
	}

	/// <summary>
	/// Attaches only when the host's map is empty and returns false otherwise, so a host is not
	/// subscribed twice.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryAttachObserver(ObserverHost* host)
	{
		if (!IsMapEmpty((MapHandle*)host))
		{
			return false;
		}
		// The handle slot sits at offset 112, and the new target is built around the address 8
		// bytes before host. The slot must already hold an allocated handle, because
		// SetHandleTarget only replaces its target.
		HandleSlot* ptr = (HandleSlot*)((nint)host + 112);
		SetHandleTarget(ptr, new ObserverTarget((ObserverHost*)((nint)host - 8)));
		// The target is read back through the slot, so the handler that is subscribed belongs to
		// the object the handle keeps alive.
		DomainCollaborator.Instance.Observe += new Action<ObservePayload>(GetHandleTarget(ptr).OnObservation);
		return true;
	}

	/// <summary>
	/// Unsubscribes with a fresh delegate. Delegate removal matches on target and method, so this
	/// removes the handler added by TryAttachObserver. The map handle is released only after that.
	/// </summary>
	internal static unsafe void DetachObserver(ObserverHost* host)
	{
		DomainCollaborator.Instance.Observe -= new Action<ObservePayload>(GetHandleTarget((HandleSlot*)((nint)host + 112)).OnObservation);
		ReleaseMapHandle((MapHandle*)host);
	}

	/// <summary>
	/// Returns the value after the change. Decrementing a count of 0 gives -1, which becomes
	/// 4294967295 as a uint.
	/// </summary>
	internal static unsafe uint IncrementCounter(LockedSection* section)
	{
		return (uint)InterlockedIncrement((int*)section);
	}

	internal static unsafe uint DecrementCounter(LockedSection* section)
	{
		return (uint)InterlockedDecrement((int*)section);
	}

	/// <summary>
	/// The critical section starts 4 bytes into section. The byte 24 bytes past it is set to 1 only
	/// when initialization succeeds, which marks the section as initialized.
	/// </summary>
	internal static unsafe int InitLockedRef(LockedSection* section)
	{
		int num = default(int);
		LockedSection* ptr = (LockedSection*)((nint)section + 4);
		num = InitCriticalSectionSafe((ComBaseHeader*)ptr);
		if (num >= 0)
		{
			*(sbyte*)((nint)ptr + 24) = 1;
		}
		return num;
	}

	/// <summary>
	/// Treats the first 32-bit int at source as the address it returns.
	/// </summary>
	internal static unsafe ComIntValue* ReadIntValue(IntValueSource* source)
	{
		return (ComIntValue*)*(int*)source;
	}

	internal static unsafe sbyte* GetNullString()
	{
		return (sbyte*)0;
	}

	/// <summary>
	/// Allocates a normal GCHandle, which keeps t from being collected until FreeHandle runs, and
	/// writes the handle value into the slot.
	/// </summary>
	internal static unsafe HandleSlot* CreateHandle(HandleSlot* slot, ObserverTarget t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc((object)t);
		*(int*)slot = (int)value.ToPointer();
		return slot;
	}

	/// <summary>
	/// Allocates a second, independent handle to r's target. The slot and r must each be freed on
	/// their own.
	/// </summary>
	[SpecialName]
	internal static unsafe HandleSlot* CloneHandle(HandleSlot* slot, HandleSlot* r)
	{
		int ptr = *(int*)r;
		object value = ((GCHandle)(IntPtr)ptr).Target;
		IntPtr ptr2 = (IntPtr)GCHandle.Alloc(value);
		*(int*)slot = (int)ptr2.ToPointer();
		return slot;
	}

	/// <summary>
	/// Zeroes the slot after freeing the handle, so the old handle value is no longer held in the
	/// slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeHandle(HandleSlot* slot)
	{
		int ptr = *(int*)slot;
		GCHandle gCHandle = (GCHandle)(IntPtr)ptr;
		gCHandle.Free();
		*(int*)slot = 0;
	}

	/// <summary>
	/// Replaces the target of the existing handle without allocating a new one. The slot must
	/// already hold a handle from CreateHandle or CloneHandle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe HandleSlot* SetHandleTarget(HandleSlot* slot, ObserverTarget y)
	{
		int ptr = *(int*)slot;
		GCHandle gCHandle = (GCHandle)(IntPtr)ptr;
		gCHandle.Target = (object)y;
		return slot;
	}

	/// <summary>
	/// Returns null when the handle's target is null. The cast throws InvalidCastException if the
	/// target is some other type.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe ObserverTarget GetHandleTarget(HandleSlot* slot)
	{
		int ptr = *(int*)slot;
		GCHandle gCHandle = (GCHandle)(IntPtr)ptr;
		return (ObserverTarget)gCHandle.Target;
	}

	/// <summary>
	/// A null target sends the request to DispatchDefault with 0 in place of the target; otherwise
	/// DispatchToTarget receives it.
	/// </summary>
	internal static unsafe int DispatchCall(void* target, ByteSpan* interfaceId, void** result)
	{
		int num;
		if (target == null)
		{
			num = DispatchDefault(0, interfaceId, result);
		}
		else
		{
			num = DispatchToTarget(target, interfaceId, result);
		}
		return num;
	}

	internal static unsafe PassRecord* PassThroughPass(PassRecord* record)
	{
		return record;
	}

	internal static unsafe uint IncrementRefAt40(RefCountedRecord* record)
	{
		return (uint)InterlockedIncrement((int*)((nint)record + 40));
	}

	/// <summary>
	/// Sets up the critical section at offset 60 and sets the flag byte 24 bytes past it on
	/// success.
	/// </summary>
	internal static unsafe int TryAcquireLock(LockedRecord* record)
	{
		int num = default(int);
		LockedRecord* ptr = (LockedRecord*)((nint)record + 60);
		int num2;
		num = InitCriticalSectionSafe((ComBaseHeader*)ptr);
		if (num >= 0)
		{
			*(sbyte*)((nint)ptr + 24) = 1;
		}
		// Any non-negative result becomes 0. A failure HRESULT is returned unchanged.
		num2 = num;
		if (num >= 0)
		{
			num2 = 0;
		}
		return num2;
	}

	/// <summary>
	/// GetEntryStatus and ReleaseEntry both act on the nested state that starts at offset 16.
	/// </summary>
	internal static unsafe int GetEntryStatus(LockedRecord* record)
	{
		return GetSyncState((NestedState*)((nint)record + 16));
	}

	internal static unsafe uint IncrementEntryRef(LockedRecord* record)
	{
		return (uint)InterlockedIncrement((int*)((nint)record + 4));
	}

	internal static unsafe ComIntValue* ReadCountAt40(CountedRecord* record)
	{
		return (ComIntValue*)*(int*)((nint)record + 40);
	}

	internal static unsafe LocalRecord* ResetCounter(LocalRecord* record)
	{
		*(int*)record = 0;
		return record;
	}

	internal static unsafe void ReleaseCountedRecord(CountedRecord* record)
	{
		ReleaseHost((ObserverHost*)record);
	}

	internal static unsafe void ReleaseEntry(LockedRecord* record)
	{
		ReleaseSyncObject((NestedState*)((nint)record + 16));
	}

	internal static unsafe void EmptyLocalHandler(LocalRecord* record)
	{
	}

	internal static unsafe uint IncrementLocalRef(LocalRecord* record)
	{
		return (uint)InterlockedIncrement((int*)record);
	}

	internal static unsafe uint DecrementLocalRef(LocalRecord* record)
	{
		return (uint)InterlockedDecrement((int*)record);
	}

	internal static unsafe int GetZeroLocalStatus(LocalRecord* record)
	{
		return 0;
	}

	internal static unsafe int GetDefaultCode(StatusRecord* record)
	{
		return 0;
	}

	internal static unsafe uint DecrementPtr(int* d)
	{
		return (uint)InterlockedDecrement(d);
	}

	internal static unsafe uint IncrementPtr(int* w)
	{
		return (uint)InterlockedIncrement(w);
	}

	internal static unsafe ComIntValue* IdentityIntSlot(ComIntValue* value)
	{
		return value;
	}

	internal static unsafe void InitStubRecord(CounterBlock2* record, void* owner)
	{
	}

	internal static unsafe void ResetStubRecord(CounterBlock2* record)
	{
	}

	/// <summary>
	/// Compares the 16 bytes at id as four 32-bit words against fixed values. It returns 1 only
	/// when all four match.
	/// </summary>
	internal static unsafe int IsUnknownInterfaceId(ByteSpan* id)
	{
		int num;
		if (*(int*)id == 0 && *(int*)((nint)id + 4) == 0 && *(int*)((nint)id + 8) == 192 && *(int*)((nint)id + 12) == 1174405120)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num;
	}

	internal static unsafe void FinalizeStubRecord(CounterBlock2* record)
	{
	}

	internal static unsafe int GetStubStatus(CounterBlock2* record)
	{
		return 0;
	}

	internal static unsafe int GetStubCode(CounterBlock2* record)
	{
		return 0;
	}

	internal static unsafe void ReleaseStubRecord(CounterBlock2* record)
	{
	}

	/// <summary>
	/// Stores the owner address as a 32-bit int at offset 36.
	/// </summary>
	internal static unsafe void SetOwnerPointer(OwnerRecord* record, void* owner)
	{
		*(int*)((nint)record + 36) = (int)owner;
	}

	/// <summary>
	/// Non-positive values pass through unchanged. A positive code keeps its low 16 bits and is
	/// ORed with 0x80070000; for example, 5 becomes 0x80070005, which is -2147024891.
	/// </summary>
	internal static int ToHResult(uint m)
	{
		return (int)(((int)m <= 0) ? m : ((m & 65535u) | 2147942400u));
	}

	/// <summary>
	/// Returns 0 on success. If InitializeCriticalSectionAndSpinCount fails, GetLastError is mapped
	/// to an HRESULT the same way ToHResult maps it.
	/// </summary>
	internal static unsafe int InitCriticalSectionSafe(ComBaseHeader* header)
	{
		uint num = default(uint);
		int result = 0;
		if (InitializeCriticalSectionAndSpinCount((CriticalSection*)header, 0u) == 0)
		{
			num = GetLastError();
			result = (int)(((int)num <= 0) ? num : ((num & 65535u) | 2147942400u));
		}
		return result;
	}

	/// <summary>
	/// Same as InitLockedRef, but the critical section starts at the record itself rather than 4
	/// bytes in.
	/// </summary>
	internal static unsafe int InitLockRecord(LockRecord* record)
	{
		int num = InitCriticalSectionSafe((ComBaseHeader*)record);
		if (num >= 0)
		{
			*(sbyte*)((nint)record + 24) = 1;
		}
		return num;
	}

	internal static unsafe uint DecrementRef(int* p)
	{
		return (uint)InterlockedDecrement(p);
	}

	internal static unsafe uint IncrementRef(int* s)
	{
		return (uint)InterlockedIncrement(s);
	}

	/// <summary>
	/// Returns the low bit of the int at offset 24. For a value of 6 it returns 0 and
	/// GetInverseFlagBit returns 1.
	/// </summary>
	internal static unsafe int GetFlagBit(FlagRecord* record)
	{
		return *(int*)((nint)record + 24) & 1;
	}

	internal static unsafe FlagRecord* AssignFromShortPtr(FlagRecord* record, short* w)
	{
		return AssignFromShortPtr(record, (ushort*)w);
	}

	/// <summary>
	/// The cast keeps the bit pattern, so -1 is forwarded as 65535.
	/// </summary>
	internal static unsafe FlagRecord* AssignFromShort(FlagRecord* record, short w)
	{
		return AssignFromShort(record, (ushort)w);
	}

	internal static unsafe int GetInverseFlagBit(FlagRecord* record)
	{
		return ~*(int*)((nint)record + 24) & 1;
	}

	internal static unsafe ComVariant* InitVariant(ComVariant* variant)
	{
		VariantInit((NativeVariant*)variant);
		return variant;
	}

	/// <summary>
	/// Despite the name, this returns 1 when all 16 bytes are equal and 0 at the first byte that
	/// differs.
	/// </summary>
	internal static unsafe int CompareBytesGreater(ByteSpan* left, ByteSpan* right)
	{
		byte* first = (byte*)left;
		byte* second = (byte*)right;
		int result = 1;
		for (int i = 0; i < 16; i++)
		{
			if (first[i] != second[i])
			{
				result = 0;
				break;
			}
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsGreaterBytes(ByteSpan* left, ByteSpan* right)
	{
		// Reduces CompareBytesGreater's 1 or 0 to a bool.
		return (byte)((CompareBytesGreater(left, right) != 0) ? 1u : 0u) != 0;
	}

	internal static unsafe NullableRecord* GetNullableHandle()
	{
		return (NullableRecord*)0;
	}

	internal static unsafe CounterRecord* ResetCounterRecord(CounterRecord* record)
	{
		*(int*)record = 0;
		return record;
	}

	internal static unsafe ValueRecord* ClearValueRecord(ValueRecord* record)
	{
		*(int*)record = 0;
		return record;
	}

	/// <summary>
	/// Reinterprets the record's own address; ReadPointerValue instead reads the first int stored
	/// there and returns it as an address.
	/// </summary>
	internal static unsafe FirstPointerBlock** GetFirstPointerBlock(CounterRecord* record)
	{
		return (FirstPointerBlock**)record;
	}

	internal static unsafe PointerRecord* ReadPointerValue(CounterRecord* record)
	{
		return (PointerRecord*)*(int*)record;
	}
}
