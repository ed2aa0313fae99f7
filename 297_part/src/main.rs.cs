internal unsafe partial class Module1
{
    private const int E_NOINTERFACE = unchecked((int)0x80004002);

    internal static unsafe uint* AlignedPointer(uint* pointer)
    {
        return pointer;
    }

    internal static unsafe void InitializeSections(ComRuntime.BufferHeader* header)
    {
        // The two sections sit at fixed byte offsets from the header, 4 and 24. For a header at
        // 0x1000 they are 0x1004 and 0x1018. The first is validated before the second.
        ComRuntime.BufferSection* firstSection = (ComRuntime.BufferSection*)((ulong)header + 4);
        ValidateState(firstSection);

        ComRuntime.BufferSection* secondSection = (ComRuntime.BufferSection*)((ulong)header + 24);
        ValidateState(secondSection);
    }

    internal static unsafe void FlushAndValidate(Cell* cell)
    {
        FlushCell(cell);
    }

    internal static unsafe ComHandle* ResetAndCopy(ComHandle* handle, Arena* source)
    {
        *(int*)handle = 0;
        int result = AssignHandle(handle, source);
        // A negative HRESULT other than E_NOINTERFACE is raised through _com_issue_error.
        // E_NOINTERFACE leaves the handle as AssignHandle left it and still returns it.
        if (result < 0 && result != E_NOINTERFACE)
        {
            _com_issue_error(result);
        }

        return handle;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsMissing(sbyte* text, std.NativeString* value)
    {
        // IsMissing is simply the negation of TextEquals.
        return !TextEquals(text, value);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TextEquals(sbyte* text, std.NativeString* value)
    {
        // The argument order is swapped for CompareText (value first, then text). Only a result of
        // zero counts as equal.
        return CompareText(value, text) == 0;
    }

    internal static unsafe std.NativeString* Forward(std.NativeString* value)
    {
        return value;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEquivalent(std.ComObject* left, std.ComObject* right)
    {
        return !Differs(left, right);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ContainsEntry(std.ComPointerBase* left, std.ComPointerBase* right)
    {
        // Because EntriesMatch returns true, this always returns false.
        return !EntriesMatch(left, right);
    }

    internal static unsafe void StoreOnObject(std.ComObject* target, sbyte** key, sbyte** value)
    {
        // The target is reinterpreted as a ComPointerBase. The value handle passes through
        // PassThroughHandle unchanged on its way to InvokeStore and then StoreInto.
        InvokeStore((std.ComPointerBase*)target, key, PassThroughHandle(value));
    }

    internal static unsafe void DispatchPair(sbyte** first, sbyte** second)
    {
        HandlePair(first, second);
    }

    internal static unsafe void DispatchSingle(std.ComObject* target, sbyte** request)
    {
        // The request reaches ForwardRequest through RouteRequest, with the target cast to
        // ComPointerBase.
        RouteRequest((std.ComPointerBase*)target, request);
    }

    internal static unsafe void CopyMemoryRange(Stubs.MemoryRegion* source, Stubs.MemoryRegion* destination)
    {
        // If both pointers are the same region, the copy is skipped.
        if (source == destination)
        {
            return;
        }

        // Exactly 16 bytes are copied one at a time. For a source at 0x2000, bytes 0x2000 through
        // 0x200F go to destination offsets 0 through 15.
        sbyte* end = (sbyte*)source + 16;
        sbyte* target = (sbyte*)destination;
        for (sbyte* current = (sbyte*)source; current != end; current++, target++)
        {
            CopyByte(current, target);
        }
    }

    internal static unsafe sbyte* ReturnPointer(sbyte* pointer)
    {
        return pointer;
    }

    internal static unsafe sbyte* AllocateBuffer(uint count, sbyte* hint)
    {
        // A zero count returns null without calling @new.
        if (count == 0)
        {
            return null;
        }

        void* buffer = @new(count);
        // A null result from @new triggers RaiseAllocationFailure before the cast and return.
        if (buffer == null)
        {
            RaiseAllocationFailure();
        }

        return (sbyte*)buffer;
    }

    internal static unsafe NativeContext* CreateInstance()
    {
        NativeContext* context = CreateContext();

        return context;
    }

    internal static unsafe void StoreValue(NativeSlot* slot, Arena* value)
    {
        // ClearSlot runs before the write. The slot's first four bytes then receive the value
        // pointer cast to int.
        ClearSlot(slot);
        *(int*)slot = (int)value;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EntriesMatch(std.ComPointerBase* left, std.ComPointerBase* right)
    {
        return true;
    }

    internal static unsafe sbyte** PassThroughHandle(sbyte** handle)
    {
        return handle;
    }

    internal static unsafe void InvokeStore(std.ComPointerBase* target, sbyte** key, sbyte** value)
    {
        // The value handle passes through PassThroughHandle again unchanged, so StoreInto gets the
        // caller's original pointer.
        StoreInto(target, key, PassThroughHandle(value));
    }

    internal static unsafe void RouteRequest(std.ComPointerBase* target, sbyte** request)
    {
        ForwardRequest(target, request);
    }

    internal static unsafe void CopyByte(sbyte* source, sbyte* destination)
    {
        AssignByte(source, destination);
    }

    internal static unsafe std.NativeCharBuffer.PointerTarget* ReturnTarget(std.NativeCharBuffer.PointerTarget* target)
    {
        return target;
    }
}
