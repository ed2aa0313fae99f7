/*
 * Static helpers that read and write raw native memory at fixed byte offsets and keep managed
 * objects reachable through GCHandles whose values are stored as ints in slots. Error conditions
 * are pairs of ints: a code at offset 0 and an owner at offset 4, written by CreateCondition and
 * compared by CheckOwner. CloneRecord copies values between records made of three handle slots and
 * a flag byte, reusing the handles the target already holds. FindSmallestEntry scans a WMI
 * collection using the property readers, which return empty text rather than null. The handle
 * routines pair allocation with FreeHandle.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;
using System.Security;
using Interop;
using NORRIRA.Node;

internal partial class Module1
{
	/// <summary>
	/// Writes the code into the first four bytes and the owner into the next four, then returns the
	/// same pointer so callers can use the result directly.
	/// </summary>
	internal static unsafe ErrorCondition* CreateCondition(HandleRecord* owner, ErrorCondition* condition, int value)
	{
		*(int*)condition = value;
		*(int*)((nint)condition + 4) = (int)owner;
		return condition;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CheckOwner(HandleRecord* owner, ErrorCode* _Code, int _Errval)
	{
		// True only when both the owner at offset 4 and the code at offset 0 match, using the
		// layout CreateCondition writes.
		return (nint)owner == *(int*)((nint)_Code + 4) && *(int*)_Code == _Errval;
	}

	internal static unsafe void ResetNative(NativeContext* context)
	{
		// ResetNative and DisposeFailure both pass their pointer to the same InitializeNative
		// call.
		InitializeNative((ExceptionHandle*)context);
	}

	internal static unsafe void DisposeFailure(StreamHandle.failure* failure)
	{
		InitializeNative((ExceptionHandle*)failure);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NamesMatch(string first, string second)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MatchesDefaultFilter(string name, string filter)
	{
		// A name that does not match the first localized string fails whatever the filter is;
		// otherwise the filter passes if it equals the second localized string or is empty.
		if (!string.Equals(name, Localizer.GetString("", 55250), StringComparison.CurrentCultureIgnoreCase))
		{
			return false;
		}
		if (string.Equals(filter, Localizer.GetString("", 12590), StringComparison.CurrentCultureIgnoreCase))
		{
			return true;
		}
		// A null filter gives false here, because null is not equal to the empty string.
		return string.Equals(filter, string.Empty, StringComparison.CurrentCultureIgnoreCase);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MatchesPattern(string first, string second)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsUnsupportedName(string first, string second)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsExcludedName(string first, string second)
	{
		return false;
	}

	internal static unsafe MemoryBlock* CloneRecord(MemoryBlock* target, MemoryBlock* source)
	{
		// The slots at offsets 4, 8 and 12 of the source are read, and each value becomes the new
		// target of the handle already stored at the same offset in the target. No handles are
		// allocated, so the target's slots must already hold live handles. The flag byte at 16 is
		// then copied.
		ValueType value = GetHandleValue((ConstHandleSlot*)((nint)source + 4));
		GCHandle valueHandle = (GCHandle)new IntPtr(*(int*)((nint)target + 4));
		valueHandle.Target = value;

		string text = GetHandleString((HandleSlot*)((nint)source + 8));
		GCHandle textHandle = (GCHandle)new IntPtr(*(int*)((nint)target + 8));
		textHandle.Target = text;

		HwResult result = ReadResult((HandleSlotB*)((nint)source + 12));
		GCHandle resultHandle = (GCHandle)new IntPtr(*(int*)((nint)target + 12));
		resultHandle.Target = result;

		*(byte*)((nint)target + 16) = *(byte*)((nint)source + 16);
		return target;
	}

	/// <summary>
	/// When no entry qualifies, this returns null, null and an empty string. Ties keep the first
	/// entry: with numbers 5, 3, 3, the first 3 wins because the comparison is strict.
	/// </summary>
	internal static Tuple<ManagementBaseObject, int?, string> FindSmallestEntry(ManagementObjectCollection collection)
	{
		ManagementBaseObject result = null;
		int? smallest = null;
		string text = string.Empty;
		foreach (ManagementBaseObject current in collection)
		{
			int? number = ReadIntProperty(current);
			string name = ReadUpperProperty(current);
			// Entries with an unparseable number or an empty name are skipped.
			if (number.HasValue && !string.IsNullOrEmpty(name))
			{
				if (result == null)
				{
					result = current;
					smallest = number;
					text = name;
				}
				else if (number.Value < smallest.Value)
				{
					result = current;
					smallest = number;
					text = name;
				}
			}
		}
		return Tuple.Create<ManagementBaseObject, int?, string>(result, smallest, text);
	}

	internal static int? ReadIntProperty(ManagementBaseObject source)
	{
		int? result = null;
		// ToUpper cannot see null because ReadStringProperty returns empty instead. For example,
		// "12" gives 12, while "abc" or "99999999999" gives null.
		string text = ReadStringProperty(source, Localizer.GetString("", 19054)).ToUpper();
		if (string.IsNullOrEmpty(text))
		{
			return result;
		}
		try
		{
			result = Convert.ToInt32(text);
		}
		catch (FormatException)
		{
		}
		catch (OverflowException)
		{
		}
		return result;
	}

	internal static string ReadUpperProperty(ManagementBaseObject source)
	{
		return ReadStringProperty(source, Localizer.GetString("", 63705)).ToUpper();
	}

	internal static string ReadStringProperty(ManagementBaseObject source, string propertyName)
	{
		// A null source, an empty property name or a null value gives an empty string, and any
		// other value is trimmed.
		if (source == null || string.IsNullOrEmpty(propertyName))
		{
			return string.Empty;
		}
		object value = source.GetPropertyValue(propertyName);
		if (value == null)
		{
			return string.Empty;
		}
		string text = value.ToString();
		return string.IsNullOrEmpty(text) ? string.Empty : text.Trim();
	}

	internal static unsafe void ReleaseSession(NativeSession* session)
	{
		// The inner session sits 104 bytes into the outer one. It is destroyed before its block is
		// released.
		NativeSession* inner = (NativeSession*)((nint)session + 104);
		DestroySession(inner);
		ReleaseNativeBlock((IteratorHandle*)inner);
	}

	internal static unsafe int ReadDetectionCount(DetectionState* state)
	{
		// Reads the int at offset 16, the same field that StoreDetectionScore writes.
		return *(int*)((nint)state + 16);
	}

	internal static unsafe int CompareDetectionStates(DetectionState* first, DetectionState* second)
	{
		return CompareStates(first, second);
	}

	internal static unsafe void StoreDetectionScore(DetectionState* state)
	{
		// The field is left unchanged when there are no detections or no enabled detector, and
		// only the first enabled detector's score is stored.
		Result result = DetectorFactory.Detect();
		if (!result.HasDetections)
		{
			return;
		}
		foreach (Detector detector in result.Detectors)
		{
			if (detector.IsEnabled)
			{
				*(int*)((nint)state + 16) = detector.Score;
				break;
			}
		}
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe ConstHandleSlot* AllocHandle(ConstHandleSlot* slot)
	{
		// The handle starts with a null target. Its value is kept in the slot until FreeHandle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(int*)slot = (int)handle.ToPointer();
		return slot;
	}

	internal static unsafe ConstHandleSlot* AllocHandleFromValue(ConstHandleSlot* slot, ValueType value)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(value);
		*(int*)slot = (int)handle.ToPointer();
		return slot;
	}

	internal static unsafe ConstHandleSlot* CopyHandle(ConstHandleSlot* slot, ConstHandleSlot* other)
	{
		// This makes a second, independent handle to the same target object, so freeing one does
		// not free the other.
		GCHandle source = (GCHandle)new IntPtr(*(int*)other);
		IntPtr handle = (IntPtr)GCHandle.Alloc(source.Target);
		*(int*)slot = (int)handle.ToPointer();
		return slot;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(ConstHandleSlot* slot)
	{
		// The slot must hold a live handle. Afterwards it holds zero, which cannot be turned back
		// into a GCHandle.
		GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
		handle.Free();
		*(int*)slot = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ConstHandleSlot* SetHandleTarget(ConstHandleSlot* slot, ValueType value)
	{
		// Retargets the existing handle in place, so the value in the slot stays the same.
		GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
		handle.Target = value;
		return slot;
	}

	internal static unsafe ConstHandleSlot* SetHandleValue(ConstHandleSlot* slot, ConstHandleSlot* other)
	{
		// Unlike CopyHandle, this allocates nothing and puts the value from the other slot into
		// this slot's existing handle.
		ValueType value = GetHandleValue(other);
		GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
		handle.Target = value;
		return slot;
	}
}
