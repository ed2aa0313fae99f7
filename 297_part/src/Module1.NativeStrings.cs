/*
 * Helpers that work on raw native memory by treating a structure's leading ints as a pointer, a
 * count or a nested object. The buffer helpers free and zero a buffer, and bounds-check and index
 * its 2-byte elements. The list and container accessors reinterpret the first int either as a
 * pointer or as the address of that field. Each Assign overload builds a string value in place
 * with an allocator, runs Tidy, and then copies content through AssignCore.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// The buffer is read as three consecutive ints: a data address, an element count (used by
    /// GetElementPointer) and a third int. The data is freed only when its address is nonzero, and
    /// that address is reset to zero, so a second call does not free it again.
    /// </summary>
    internal static unsafe void ClearBuffer(ATL.WideBuffer* a)
    {
        if ((*(int*)(a)) != default(int))
        {
            free((void*)(*(int*)(a)));
            (*(int*)(a)) = default;
        }
        (*(int*)((byte*)(a) + sizeof(int))) = default;
        (*(int*)((byte*)(a) + sizeof(int) + sizeof(int))) = default;
    }
    internal static unsafe ushort* GetElementPointer(ATL.WideBuffer* a, int index)
    {
        // The valid range is 0 to count minus 1, with count taken from the second int. For a count
        // of 3, indexes 0 to 2 pass, while -1 or 3 raise.
        if (index < default(int) || (index) >= (*(int*)((byte*)(a) + sizeof(int))))
        {
            RaiseNativeException(0xC000008Cu, 1u);
        }
        // The address is the base plus twice the index; with a base of 1000, index 2 gives 1004.
        ushort* c = (ushort*)(((*(int*)(a))) + (index) * (sizeof(ushort)));
        return c;
    }
    internal static unsafe ATL.Handle* Initialize(ATL.Handle* a)
    {
        // The handle is constructed in place as a node list, and the same pointer is returned so
        // calls can be chained.
        ConstructList(((ATL.NodeList*)(a)));
        return a;
    }
    internal static unsafe Node* FindFirst(ATL.NodeList* a)
    {
        Node* c = (Node*)(*(int*)(a));
        return c;
    }
    internal static unsafe Node** FindNext(ATL.NodeList* a)
    {
        // Unlike FindFirst, this returns the address of the first field, not the pointer stored in
        // it, so callers can overwrite that field.
        Node** c = (Node**)(a);
        return c;
    }
    internal static unsafe ATL.ListEntry* GetHead(ATL.NodeList* a)
    {
        ATL.ListEntry* c = (ATL.ListEntry*)(*(int*)(a));
        return c;
    }
    internal static unsafe ATL.Cursor* ResetCursor(ATL.Cursor* a)
    {
        ZeroCounter(((ATL.Container*)(a)));
        return a;
    }
    internal static unsafe Slot* GetSlot(ATL.Container* a)
    {
        Slot* c = (Slot*)(*(int*)(a));
        return c;
    }
    internal static unsafe Slot** GetSlotPointer(ATL.Container* a)
    {
        // As with FindNext, this returns the field's address rather than the value it holds.
        return ((Slot**)(a));
    }
    internal static unsafe ATL.Iterator* GetIterator(ATL.Container* a)
    {
        ATL.Iterator* c = (ATL.Iterator*)(*(int*)(a));
        return c;
    }
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Cell* AssignFrom(Cell* a, Cell* cp)
    {
        *(int*)(a) = *(int*)(cp);
        // The first int is copied from cp before AddReference runs on the target.
        AddReference(a);
        return a;
    }
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.Wrapper* AssignLink(ATL.Wrapper* a, ATL.Wrapper* lp)
    {
        SetLink(((ATL.Link*)(a)), *(int*)(lp));
        return a;
    }
    internal static unsafe UInt32 ReadCount(ATL.ThreadStateGuard* a)
    {
        UInt32 c = AcquireRef(((int*)(a)));
        return c;
    }
    internal static unsafe UInt32 ReadSize(ATL.ThreadStateGuard* a)
    {
        UInt32 c = ReadValue(((int*)(a)));
        return c;
    }
    internal static unsafe int ComputeLength(ATL.ThreadStateGuard* a)
    {
        // The guard's counter begins one int past its start; this and the next two methods forward
        // to it.
        int c = InitObjectLock((ATL.Counter*)((byte*)(a) + sizeof(int)));
        return c;
    }
    internal static unsafe void Release(ATL.ThreadStateGuard* a)
    {
        EnterObjectLock((ATL.Counter*)((byte*)(a) + sizeof(int)));
        return;
    }
    internal static unsafe void ReleaseHeader(ATL.ThreadStateGuard* a)
    {
        DestroyHeader((ATL.ComHeader*)((byte*)(a) + sizeof(int)));
        return;
    }
    internal static unsafe std.NativeString* Assign(std.NativeString* a, std.NativeString* _Right, std.Allocator* _Al)
    {
        // Every overload constructs the value with _Al and calls Tidy before any content is
        // assigned.
        ConstructStringValue(((std.StringValue*)(a)), _Al);
        Tidy(a, false, 0u);
        // Offset 0 and NoPosition are passed in the same slots that the _Roff and _Count overload
        // fills.
        AssignCore(a, _Right, 0u, NoPosition);
        return a;
    }
    internal static unsafe std.NativeString* Assign(std.NativeString* a, std.Allocator* _Al)
    {
        ConstructStringValue(((std.StringValue*)(a)), _Al);
        Tidy(a, false, 0u);
        return a;
    }
    internal static unsafe std.NativeString* Assign(std.NativeString* a, std.NativeString* _Right, UInt32 _Roff, UInt32 _Count, std.Allocator* _Al)
    {
        ConstructStringValue(((std.StringValue*)(a)), _Al);
        Tidy(a, false, 0u);
        AssignCore(a, _Right, _Roff, _Count);
        return a;
    }
    internal static unsafe std.NativeString* Assign(std.NativeString* a, SByte* _Ptr, UInt32 _Count, std.Allocator* _Al)
    {
        ConstructStringValue(((std.StringValue*)(a)), _Al);
        Tidy(a, false, 0u);
        AssignCore(a, _Ptr, _Count);
        return a;
    }
    internal static unsafe std.NativeString* Assign(std.NativeString* a, SByte* _Ptr, std.Allocator* _Al)
    {
        ConstructStringValue(((std.StringValue*)(a)), _Al);
        Tidy(a, false, 0u);
        AssignCore(a, _Ptr);
        return a;
    }
    internal static unsafe std.NativeString* Assign(std.NativeString* a, UInt32 _Count, SByte _Ch, std.Allocator* _Al)
    {
        ConstructStringValue(((std.StringValue*)(a)), _Al);
        Tidy(a, false, 0u);
        AssignCore(a, _Count, _Ch);
        return a;
    }
}
