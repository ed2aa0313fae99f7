/*
 * Unsafe wrappers that cast native pointers to related struct types and forward them to helper
 * routines. They return either the helper's result or the pointer they were given, so calls can be
 * chained. Several reach a field by adding a fixed byte offset to a dispatcher or pool pointer
 * before forwarding. The int results are HRESULT-style codes, and pool opening runs its two steps
 * in a fixed order.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Both codes have the high bit set, so they are negative as int and fail a result &gt;= 0
    /// test.
    /// </summary>
    private const int E_POINTER = unchecked((int)0x80004003u);
    private const int E_FAIL = unchecked((int)0x80004005u);

    internal static unsafe sbyte* GetTarget(std.CountedRef* reference)
    {
        sbyte* result = GetHandleTarget((std.AccumulatorRef*)reference);
        return result;
    }

    internal static unsafe std.Destination* CopyInto(std.Destination* destination, std.CountedRef source)
    {
        CopyElements((std.DestinationBase*)destination, source);
        return destination;
    }

    internal static unsafe std.Cursor* Prepare(std.Cursor* cursor, std.AccumulatorRef value)
    {
        InitializeCursor((std.CursorBase*)cursor, value);
        return cursor;
    }

    internal static unsafe int QueryReader(ComRuntime.Reader* reader, NativeContext* context, void** output)
    {
        int result = QueryRecord((ComRuntime.ComRecord*)reader, context, output);
        return result;
    }

    internal static unsafe int RejectQuery(void* instance, NativeContext* context, void** output)
    {
        // A null output slot gets E_POINTER with nothing written; otherwise the slot's first four
        // bytes are zeroed before E_FAIL is returned.
        if (output == null)
            return E_POINTER;

        *(int*)output = 0;
        return E_FAIL;
    }

    internal static unsafe ArenaHolder* Release(ArenaHolder* holder)
    {
        Identity((Arena*)holder);
        return holder;
    }

    internal static unsafe void FreeBlock(std.Allocator* allocator, sbyte* block, uint size)
    {
        // The allocator and size arguments are not used; the block goes straight to delete.
        delete((void*)block);
    }

    internal static unsafe sbyte* AllocateRaw(std.Allocator* allocator, uint size)
    {
        // The allocator is not consulted; only the size reaches AllocateBuffer, with null as its
        // second argument.
        sbyte* result = AllocateBuffer(size, null);
        return result;
    }

    internal static unsafe std.ComObject* Assign(std.ComObject* target, std.Allocator* right)
    {
        PassThroughRegion((std.Allocator*)target, right);
        return target;
    }

    internal static unsafe uint GetLimit(std.Allocator* allocator)
    {
        uint result = GetSentinel(allocator);
        return result;
    }

    internal static unsafe std.Allocator* Swap(std.Allocator* left, std.Allocator* right)
    {
        // The arguments are passed as right, left, and left is what comes back.
        ExchangeWith(right, left);
        std.Allocator* result = left;
        return result;
    }

    internal static unsafe std.AccumulatorRef* Grow(std.AccumulatorRef* value, int amount)
    {
        // The amount is negated, so Grow(v, 3) passes -3 to AddToValue and returns its result.
        std.AccumulatorRef* result = AddToValue(value, -amount);
        return result;
    }

    internal static unsafe void Ignore(std.AccumulatorRef* left, std.AccumulatorRef* right)
    {
    }

    internal static unsafe std.CountedRef* Advance(std.CountedRef* reference, int amount)
    {
        AddToValue((std.AccumulatorRef*)reference, amount);
        std.CountedRef* result = reference;
        return result;
    }

    internal static unsafe std.CountedRef* Retreat(std.CountedRef* reference, int amount)
    {
        // Retreat(r, 2) becomes Advance(r, -2), which adds -2 through AddToValue.
        std.CountedRef* result = Advance(reference, -amount);
        return result;
    }

    internal static unsafe uint ReadSize(ComRuntime.Dispatcher* dispatcher)
    {
        // The count is read from the sub-object at byte offset 40.
        uint result = ReadCount((ComRuntime.ThreadStateGuard*)((IntPtr)dispatcher + 40));
        return result;
    }

    internal static unsafe int ReadBlock(ComRuntime.Dispatcher* dispatcher, NativeContext* context, void** output)
    {
        int result = DispatchRequest((Context*)dispatcher, context, output);
        return result;
    }

    internal static unsafe int OpenPool(ComRuntime.Pool* pool)
    {
        // The length check looks at offset 16 + 40 = 56; slot setup at offset 4 runs only when
        // that result is non-negative, otherwise its failure code is returned unchanged.
        int result = ComputeLength((ComRuntime.ThreadStateGuard*)((IntPtr)pool + 16 + 40));
        if (result >= 0)
            result = InitializeSlots((ComRuntime.SlotTable*)((IntPtr)pool + 4));

        return result;
    }

    internal static unsafe int ClosePool(ComRuntime.Pool* pool)
    {
        // Whatever CheckSlots returns is discarded; the result comes only from FreeHandle at
        // offset 16.
        CheckSlots((ComRuntime.BufferSection*)((IntPtr)pool + 4));
        int result = FreeHandle((Native2.ComBase*)((IntPtr)pool + 16));
        return result;
    }
}
