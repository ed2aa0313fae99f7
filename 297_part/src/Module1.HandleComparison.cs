/*
 * Unsafe helpers that reinterpret native pointers by their leading field. Holder helpers read or
 * test the first int of an interface holder, and zeroing helpers clear the leading int and return
 * the same pointer so calls can chain. Block helpers cast to a memory region and forward to the
 * region routines. Accumulator helpers set the leading pointer field and compare references by
 * their first int, calling VerifyCompatible before comparing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _com_issue_error(int hr);

	internal unsafe static HandleSlot2** ReinterpretHandle(ComHandle* handle)
	{
		// Only the pointer type changes; the address is returned without any check.
		return (HandleSlot2**)handle;
	}

	internal unsafe static void ResetAndLogHandle(InterfaceHolder* holder)
	{
		ReleaseHolder(holder);
	}

	internal unsafe static Native2.Descriptor* GetHandleValue(InterfaceHolder* holder)
	{
		// A zero first int marks an empty holder, so the error routine is called with the code
		// before the field is read as a descriptor pointer.
		if (*(int*)holder == 0)
		{
			_com_issue_error(-2147467261);
		}
		Native2.Descriptor* result = *(Native2.Descriptor**)holder;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsHandleSet(InterfaceHolder* holder)
	{
		// Makes the same first-int test as GetHandleValue, but without raising an error.
		return *(int*)holder != 0;
	}

	internal unsafe static ComRuntime.Slot* ZeroSlot(ComRuntime.Slot* slot)
	{
		*(int*)slot = 0;
		return slot;
	}

	internal unsafe static ComRuntime.Container* ZeroCounter(ComRuntime.Container* container)
	{
		*(int*)container = 0;
		return container;
	}

	internal unsafe static std.MemoryRegion* PassThroughRegion(std.MemoryRegion* region, std.MemoryRegion* other)
	{
		return region;
	}

	internal unsafe static std.ComObject* PassThroughBlock(std.ComObject* block)
	{
		PassThroughRegion((std.MemoryRegion*)block, null);
		return block;
	}

	internal unsafe static sbyte* AllocateBlock(std.ComObject* block, uint count)
	{
		sbyte* result = AllocateRaw((std.MemoryRegion*)block, count);
		return result;
	}

	internal unsafe static void WriteBlockBuffer(std.ComObject* block, sbyte* buffer, uint count)
	{
		// Passes the buffer and count on to FreeBlock through the block's region view.
		FreeBlock((std.MemoryRegion*)block, buffer, count);
	}

	internal unsafe static uint GetBlockLength(std.ComObject* block)
	{
		uint result = GetRegionLength((std.MemoryRegion*)block);
		return result;
	}

	internal unsafe static std.AccumulatorRef* InitializeAccumulator(std.AccumulatorRef* target, sbyte* value, std.BlockAllocator* allocator)
	{
		// ResetBuffer runs first, so whatever it leaves in the leading field is replaced by value.
		ResetBuffer((std.BufferBlock*)target, (void*)allocator);
		*(sbyte**)target = value;
		return target;
	}

	internal unsafe static sbyte* GetHandleTarget(std.AccumulatorRef* handle)
	{
		sbyte* result = *(sbyte**)handle;
		return result;
	}

	internal unsafe static int CompareHandles(std.AccumulatorRef* left, std.AccumulatorRef* right)
	{
		VerifyCompatible(left, right);
		// Returns the difference of the leading ints, so its sign gives the order: 7 and 3 give 4.
		return *(int*)left - *(int*)right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreHandlesEqual(std.AccumulatorRef* left, std.AccumulatorRef* right)
	{
		VerifyCompatible(left, right);
		return *(int*)left == *(int*)right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreHandlesDiffer(std.AccumulatorRef* left, std.AccumulatorRef* right)
	{
		// Because this negates AreHandlesEqual, it runs the same VerifyCompatible check.
		return !AreHandlesEqual(left, right);
	}

	internal unsafe static std.HandleRange* InitializeHandleRange(std.HandleRange* range, sbyte* value, std.BlockAllocator* allocator)
	{
		// The range is treated as an accumulator reference at the same address.
		InitializeAccumulator((std.AccumulatorRef*)range, value, allocator);
		return range;
	}
}
