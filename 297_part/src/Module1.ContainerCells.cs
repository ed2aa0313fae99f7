/*
 * Destructors, copy routines, guarded calls and interface lookups for the native Cell2,
 * ComContainer and related records, working on raw pointers at fixed byte offsets. Each destructor
 * runs a release routine and frees the object only when bit 0 of flags is set. Copy routines copy
 * the base part first, then each embedded member; a null source hands null to every member copy.
 * The guarded invokers free the guard at offset 40 around InvokeTarget and take it back
 * afterwards. Slot and interface lookups read their offsets from the tables returned by
 * GetCellOffsets or GetContainerOffsets.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ComRuntime;
using Handles;
using Native2;

internal partial class Module1
{
	/// <summary>
	/// ReleaseTicket always runs, but memory is freed only if bit 0 is set (flags 1 or 3 delete, 0
	/// or 2 do not). The same pointer is returned either way, so it must not be used after
	/// deletion.
	/// </summary>
	internal unsafe static void* ReleaseObject(BufferBase* self, uint flags)
	{
		ReleaseTicket(self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static ListNode* AssignValue(ListNode* self, ListNode* source)
	{
		return self;
	}

	internal unsafe static void* ReleaseWithDelete(ListNode* self, uint flags)
	{
		ReleaseTrack(self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void ReleaseInnerLock(Cell2* self)
	{
		// Cell2 holds a ThreadStateGuard at byte offset 40. This method and ReadInnerSize pass
		// that embedded guard to ReadCount and ReadSize.
		ReadCount((ThreadStateGuard*)((nint)self + 40));
	}

	internal unsafe static void ReadInnerSize(Cell2* self)
	{
		ReadSize((ThreadStateGuard*)((nint)self + 40));
	}

	[HandleProcessCorruptedStateExceptions]
	internal unsafe static int InvokeGuarded2(void* target, NativeContext* context, void** result, uint flags)
	{
		Cell2* ptr = (Cell2*)target;
		// The guard is released before calling into the target and reacquired in finally, so it is
		// restored even if InvokeTarget throws. The attribute lets corrupted-state exceptions
		// reach that finally as well.
		Release((ThreadStateGuard*)((byte*)ptr + (nint)40));
		// Preset to E_FAIL (0x80004005); a normal return from InvokeTarget overwrites it.
		int num = -2147467259;
		try
		{
			num = InvokeTarget(target, context, result, flags);
		}
		finally
		{
			Reacquire((ThreadStateGuard*)((byte*)ptr + (nint)40));
		}
		return num;
	}

	internal unsafe static Arena* ComputeSlotPointer(Cell2* self)
	{
		// Reads the int at byte 4 of the offset table and adds it to self as a byte offset; a
		// stored 16 gives self + 16.
		Arena* result = (Arena*)((nint)self + *(int*)((nint)GetCellOffsets() + 4));
		return result;
	}

	internal unsafe static Arena* GetSlotPointer(Cell2* self)
	{
		Arena* result = ComputeSlotPointer(self);
		return result;
	}

	internal unsafe static int QueryInterfaceCore(Cell2* self, NativeContext* context, void** result)
	{
		// Passes the same offset table used for the slot lookup, so both views of the layout
		// agree.
		int num = QueryInterfaceTable(self, GetCellOffsets(), context, result);
		return num;
	}

	internal unsafe static Cell2* CopyFrom(Cell2* self, Cell2* source)
	{
		CopyComBase((ComBase*)self, (ComBase*)source);
		Cell2* ptr;
		// Member pointers are derived only from a non-null source, so a null source never becomes
		// a small nonzero address like 72.
		if (source != null)
		{
			ptr = (Cell2*)((byte*)source + 72);
		}
		else
		{
			ptr = null;
		}
		CopyBase((ComHandle2*)((byte*)self + 72), (ComHandle2*)ptr);
		Cell2* ptr2;
		if (source != null)
		{
			ptr2 = (Cell2*)((byte*)source + 76);
		}
		else
		{
			ptr2 = null;
		}
		AssignValue((ListNode*)((byte*)self + 76), (ListNode*)ptr2);
		return self;
	}

	internal unsafe static void* DestroyCell(Cell2* self, uint flags)
	{
		ReleaseCell(self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	[SpecialName]
	internal unsafe static ComHandle2* CopyInner(ComHandle2* self, ComHandle2* source)
	{
		AssignLeftNode((Arena*)self, (Arena*)source);
		return self;
	}

	internal unsafe static ComHandle2* CopyBase(ComHandle2* self, ComHandle2* source)
	{
		CopyLink((Arena*)self, (Arena*)source);
		return self;
	}

	internal unsafe static ComRef* ClonePointer(ComRef* self, ComRef* source)
	{
		return self;
	}

	internal unsafe static void* ReleaseAndFree(ComRef* self, uint flags)
	{
		ReleaseComRef(self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static ComCell* CopyCell(ComCell* self, ComCell* source)
	{
		ClonePointer((ComRef*)self, (ComRef*)source);
		return self;
	}

	internal unsafe static void* DestroyCellRecord(ComCell* self, uint flags)
	{
		DisposeRecord(self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void ReadContainerCount(ComContainer* self)
	{
		ReadCount((ThreadStateGuard*)((nint)self + 40));
	}

	internal unsafe static void ReadContainerSize(ComContainer* self)
	{
		ReadSize((ThreadStateGuard*)((nint)self + 40));
	}

	[HandleProcessCorruptedStateExceptions]
	internal unsafe static int InvokeGuardedCopy(void* target, NativeContext* context, void** result, uint flags)
	{
		ComContainer* ptr = (ComContainer*)target;
		// Same release-and-reacquire pattern as InvokeGuarded2, on the guard at offset 40 of the
		// container.
		Release((ThreadStateGuard*)((byte*)ptr + (nint)40));
		int num = -2147467259;
		try
		{
			num = InvokeTarget(target, context, result, flags);
		}
		finally
		{
			Reacquire((ThreadStateGuard*)((byte*)ptr + (nint)40));
		}
		return num;
	}

	internal unsafe static Arena* GetContainerSlot(ComContainer* self)
	{
		// Like ComputeSlotPointer, but the byte offset comes from the container's own table.
		Arena* result = (Arena*)((nint)self + *(int*)((nint)GetContainerOffsets() + 4));
		return result;
	}

	internal unsafe static Arena* GetSlot(ComContainer* self)
	{
		return GetContainerSlot(self);
	}

	internal unsafe static int QueryContainerInterface(ComContainer* self, NativeContext* context, void** result)
	{
		int num = QueryInterfaceTable(self, GetContainerOffsets(), context, result);
		return num;
	}

	internal unsafe static ComContainer* AssignFrom(ComContainer* self, ComContainer* source)
	{
		// A ComContainer starts with the Cell2 layout, so CopyFrom handles offsets up to 76 before
		// the members at 80 and 84 are copied here.
		CopyFrom((Cell2*)self, (Cell2*)source);
		ComContainer* ptr;
		if (source != null)
		{
			ptr = (ComContainer*)((byte*)source + 80);
		}
		else
		{
			ptr = null;
		}
		CopyCell((ComCell*)((byte*)self + 80), (ComCell*)ptr);
		ComContainer* ptr2;
		if (source != null)
		{
			ptr2 = (ComContainer*)((byte*)source + 84);
		}
		else
		{
			ptr2 = null;
		}
		AssignNode((AssignableNode*)((byte*)self + 84), (AssignableNode*)ptr2);
		ComContainer* result = self;
		return result;
	}
}
