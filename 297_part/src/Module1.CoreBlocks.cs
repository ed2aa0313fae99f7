/*
 * Helpers that act on native structures through raw pointers. Release routines run a type-specific
 * cleanup, free the block only when bit 0 of flags is set, and return the original pointer. Copy
 * routines copy a base part and then one field at a fixed byte offset. Dispatch routines hand an
 * object and its entries table to InternalQueryInterface.
 */
using ComRuntime;
using Handles;

internal partial class Module1
{
	/// <summary>
	/// After a call with bit 0 set (for example flags 1), the returned pointer refers to freed
	/// memory and must not be dereferenced. With flags 0 the handle is only destroyed.
	/// </summary>
	internal unsafe static void* ReleaseHandle(ResourceHandle* handle, uint flags)
	{
		DestroyHandle(handle);
		if ((flags & 1u) != 0u)
		{
			delete((void*)handle);
		}
		return (void*)handle;
	}

	internal unsafe static int ProcessValue(int value)
	{
		return InvokeWithFlags(InvokeTarget, 101u, value, null);
	}

	internal unsafe static void ResetInnerState(Context* context)
	{
		// This and ShutdownInnerState both work on the guard embedded at byte offset 40 of the
		// context. They differ only in the routine they call.
		ReadCount((ThreadStateGuard*)((nint)context + 40));
	}

	internal unsafe static void ShutdownInnerState(Context* context)
	{
		ReadSize((ThreadStateGuard*)((nint)context + 40));
	}

	internal unsafe static Arena* GetArena(Context* context)
	{
		return GetArenaCore(context);
	}

	internal unsafe static Arena* GetFieldPointer(Context* context)
	{
		// The int at byte 4 of the context entries table holds the arena's offset from the context
		// start. For example, an offset of 16 yields the context address plus 16.
		return (Arena*)((nint)context + *(int*)((nint)GetContextEntries() + 4));
	}

	internal unsafe static Arena* GetArenaCore(Context* context)
	{
		return GetFieldPointer(context);
	}

	internal unsafe static int DispatchRequest(Context* context, NativeContext* request, void** result)
	{
		return InternalQueryInterface((void*)context, GetContextEntries(), request, result);
	}

	internal unsafe static int DispatchStreamRequest(NativeStream* stream, NativeContext* request, void** result)
	{
		return InternalQueryInterface((void*)stream, GetStreamEntries(), request, result);
	}

	internal unsafe static void ResetPairState(PairState* state)
	{
		SetStreamFlag(state, false);
	}

	internal unsafe static HeaderBlock* AssignHeader(HeaderBlock* target, HeaderBlock* source)
	{
		return target;
	}

	internal unsafe static void* FreeHeader(HeaderBlock* header, uint flags)
	{
		ReleaseReadBuffer(header);
		if ((flags & 1u) != 0u)
		{
			delete((void*)header);
		}
		return (void*)header;
	}

	internal unsafe static ListCursor* AssignCursor(ListCursor* target, ListCursor* source)
	{
		AssignHeader((HeaderBlock*)target, (HeaderBlock*)source);
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		return target;
	}

	internal unsafe static void ApplyLimits(ListCursor* cursor)
	{
		// The values 0 and 32767 (the largest 16-bit signed value) are passed along with true.
		MoveCursor(cursor, 0, 32767, true);
	}

	internal unsafe static void* ReleaseSizedBlock(ListCursor* cursor, uint flags)
	{
		ResetCursor(cursor);
		if ((flags & 1u) != 0u)
		{
			delete((void*)cursor);
		}
		return (void*)cursor;
	}

	internal unsafe static void InitializeFieldPrinter(FieldPrinter* printer)
	{
		SetFieldKind(printer, (short)0, default(FieldPrinter.TypeField));
	}

	internal unsafe static void* ReleaseFieldBlock(FieldPrinter* printer, uint flags)
	{
		ReleaseFieldPrinter(printer);
		if ((flags & 1u) != 0u)
		{
			delete((void*)printer);
		}
		return (void*)printer;
	}

	internal unsafe static void ResetCore(CoreBlock* core)
	{
		// The start of the core block is treated as a FieldPrinter, so the printer release does
		// the cleanup.
		ReleaseFieldPrinter((FieldPrinter*)core);
	}

	internal unsafe static CoreBlock* AssignCore(CoreBlock* target, CoreBlock* source)
	{
		AppendField((FieldPrinter*)target, (FieldPrinter*)source);
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		return target;
	}

	internal unsafe static void ResetCoreLevel(CoreBlock* core)
	{
		GetTypeMember(core, 0);
	}

	internal unsafe static void* ReleaseCore(CoreBlock* core, uint flags)
	{
		ResetCore(core);
		if ((flags & 1u) != 0u)
		{
			delete((void*)core);
		}
		return (void*)core;
	}

	internal unsafe static void ResetRecord(NativeHandle2* record)
	{
		ReleaseFieldPrinter((FieldPrinter*)record);
	}

	internal unsafe static NativeHandle2* AssignRecord(NativeHandle2* target, NativeHandle2* source)
	{
		AppendField((FieldPrinter*)target, (FieldPrinter*)source);
		*(byte*)((nint)target + 12) = *(byte*)((nint)source + 12);
		return target;
	}

	internal unsafe static void InitializeRecord(NativeHandle2* record)
	{
		SetRangeByte(record, (byte)48);
	}
}
