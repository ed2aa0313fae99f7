/*
 * Pointer helpers for native items: GetSlotAt4 and GetSlotAt8 address fields at byte offsets 4 and
 * 8 without reading memory, and the ResolveIndirect pair first read a 32-bit address from a view.
 * ValuesEqual and ValuesDiffer compare handles by their first 32-bit value. The other methods
 * forward to helpers and hand back an argument for chaining.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe std.NativeItem** ResolveIndirect(std.ByteView* a)
    {
        // The first 32-bit value at a is taken as an item address, and the result points 8 bytes
        // past it.
        std.NativeItem** slot = GetSlotAt8((std.NativeItem*)*(int*)a);
        return slot;
    }

    internal static unsafe std.NativeItem** ResolveIndirectAt4(std.ByteView* a)
    {
        // Same as ResolveIndirect, but the slot is 4 bytes past the address read from a.
        std.NativeItem** slot = GetSlotAt4((std.NativeItem*)*(int*)a);
        return slot;
    }

    internal static unsafe std.RequestContext* ApplyFilter(std.RequestContext* a, std.FilterSpec* filter)
    {
        // Returning a unchanged lets callers chain further calls on the same context.
        ApplyFilterCore((std.GroupDescriptor*)a, filter);
        return a;
    }

    internal static unsafe void ReleaseBlock(std.NativeBlock* a, std.NativeItem* item, uint size)
    {
        FreeBlock((std.NativeValue*)a, item, size);
    }

    internal static unsafe std.NativeValue* PassThrough(std.NativeValue* a, std.NativeValue* c)
    {
        Identity(c, a);
        std.NativeValue* result = c;
        return result;
    }

    internal static unsafe std.NativeValue* Identity(std.NativeValue* a)
    {
        return a;
    }

    internal static unsafe std.NativeValue* Identity(std.NativeValue* a, std.NativeValue* other)
    {
        return a;
    }

    internal static unsafe std.NativeItem** CastToPointerArray(std.NativeItem* item)
    {
        std.NativeItem** a = (std.NativeItem**)item;
        return a;
    }

    internal static unsafe std.NativeItem** GetSlotAt4(std.NativeItem* item)
    {
        // Example: an item at address 0x1000 gives 0x1004.
        std.NativeItem** a = (std.NativeItem**)((byte*)item + 4);
        return a;
    }

    internal static unsafe std.NativeItem** GetSlotAt8(std.NativeItem* item)
    {
        std.NativeItem** a = (std.NativeItem**)((byte*)item + 8);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ValuesEqual(std.NodeHandle* a, std.NodeHandle* other)
    {
        // Only the first 32 bits are compared, so handles that differ in later bytes still count
        // as equal.
        return *(int*)a == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ValuesDiffer(std.NodeHandle* a, std.NodeHandle* other)
    {
        // Built on ValuesEqual, so the two tests always give opposite answers.
        return !ValuesEqual(a, other);
    }

    internal static unsafe std.NativeEntry* ApplyToRange(std.NativeEntry* a, std.NativeItem* item, std.NativeSlot* slot)
    {
        ApplyToRangeCore((std.NodeHandle*)a, item, slot);
        return a;
    }

    internal static unsafe uint ReadCounter(std.CounterState* state)
    {
        uint a = ComputeHash(state);
        return a;
    }

    internal static unsafe uint MeasureBuffer(std.Buffer* buffer)
    {
        uint a = Measure(buffer);
        return a;
    }
}
