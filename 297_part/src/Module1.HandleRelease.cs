internal unsafe partial class Module1
{
    internal static unsafe void *DisposeNativeHandle(Handles.NativeHandle2 *a, uint udv)
    {
        // Each Delete*Handle and DisposeNativeHandle here follows the same order: release the
        // object's contents first, then free its storage only if bit 0 of the flags is set. The
        // original address is returned in both cases and must not be dereferenced after a freeing
        // call.
        ResetRecord(a);

        // Only bit 0 is tested. For example, udv = 3 frees the storage and udv = 2 does not;
        // higher bits have no effect here.
        if ((udv & 1u) != 0u)
        {
            delete((void *)a);
        }

        void *c = (void *)a;

        return (void *)c;
    }

    internal static unsafe void FreeNode(Handles.Interval *a)
    {
        // The node is handed to ReleaseFieldPrinter as a FieldPrinter. This relies on the
        // FieldPrinter part lying at the start of the node.
        ReleaseFieldPrinter((Handles.FieldPrinter *)a);
    }

    internal static unsafe Handles.Interval *CopyInterval(Handles.Interval *a, Handles.Interval *n33)
    {
        // The shared FieldPrinter part is copied through AppendField first. Then the 16-bit value
        // at byte offset 12 is copied by hand, and the destination is returned so calls can be
        // chained.
        AppendField((Handles.FieldPrinter *)a, (Handles.FieldPrinter *)n33);

        *(short *)((nint)a + (nint)12) = *(short *)((nint)n33 + (nint)12);

        Handles.Interval *c = a;

        return (Handles.Interval *)c;
    }

    internal static unsafe void ResetNode(Handles.Interval *a)
    {
        // Resetting passes 0 to ExtendInterval instead of writing offset 12 directly.
        ExtendInterval(a, (short)0);
    }

    internal static unsafe void *DeleteNodeHandle(Handles.Interval *a, uint k5j)
    {
        // Contents are released through FreeNode before any freeing, so the release never reads
        // freed memory.
        FreeNode(a);

        if ((k5j & 1u) != 0u)
        {
            delete((void *)a);
        }

        void *c = (void *)a;

        return (void *)c;
    }

    internal static unsafe void FreeItem(Handles.NativeItem *a)
    {
        ReleaseFieldPrinter((Handles.FieldPrinter *)a);
    }

    internal static unsafe Handles.NativeItem *CopyItem(Handles.NativeItem *a, Handles.NativeItem *khe)
    {
        // The same copy pattern as CopyInterval, but the value at offset 12 is a 32-bit int, so
        // all four bytes are copied.
        AppendField((Handles.FieldPrinter *)a, (Handles.FieldPrinter *)khe);

        *(int *)((nint)a + (nint)12) = *(int *)((nint)khe + (nint)12);

        Handles.NativeItem *c = a;

        return (Handles.NativeItem *)c;
    }

    internal static unsafe void ResetItem(Handles.NativeItem *a)
    {
        // The slot index is set to 0u through SetSlotIndex.
        SetSlotIndex(a, 0u);
    }

    internal static unsafe void *DeleteItemHandle(Handles.NativeItem *a, uint j7u)
    {
        FreeItem(a);

        if ((j7u & 1u) != 0u)
        {
            delete((void *)a);
        }

        void *c = (void *)a;

        return (void *)c;
    }

    internal static unsafe void FreeRecord(Handles.FloatCell *a)
    {
        ReleaseFieldPrinter((Handles.FieldPrinter *)a);
    }

    internal static unsafe Handles.FloatCell *CopyRecord(Handles.FloatCell *a, Handles.FloatCell *xh3)
    {
        // Here the value at offset 12 is a float, copied bit for bit as a 4-byte value.
        AppendField((Handles.FieldPrinter *)a, (Handles.FieldPrinter *)xh3);

        *(float *)((nint)a + (nint)12) = *(float *)((nint)xh3 + (nint)12);

        Handles.FloatCell *c = a;

        return (Handles.FloatCell *)c;
    }

    internal static unsafe void InitRecord(Handles.FloatCell *a)
    {
        // The zero float is written together with the short value 6 through WriteFloat.
        WriteFloat(a, 0f, (short)6);
    }

    internal static unsafe void *DeleteRecordHandle(Handles.FloatCell *a, uint v5a)
    {
        FreeRecord(a);

        if ((v5a & 1u) != 0u)
        {
            delete((void *)a);
        }

        void *c = (void *)a;

        return (void *)c;
    }

    internal static unsafe void FreeSlot(Handles.jufl9qq *a)
    {
        ReleaseFieldPrinter((Handles.FieldPrinter *)a);
    }

    internal static unsafe Handles.jufl9qq *CopySlot(Handles.jufl9qq *a, Handles.jufl9qq *k8c)
    {
        // Unlike the other copy methods, the payload here is a double at byte offset 16, not 12.
        AppendField((Handles.FieldPrinter *)a, (Handles.FieldPrinter *)k8c);

        *(double *)((nint)a + (nint)16) = *(double *)((nint)k8c + (nint)16);

        Handles.jufl9qq *c = a;

        return (Handles.jufl9qq *)c;
    }

    internal static unsafe void ResetSlot(Handles.jufl9qq *a)
    {
        // This mirrors InitRecord, writing 0d with the same short value 6 through WriteDouble.
        WriteDouble(a, 0d, (short)6);
    }

    internal static unsafe void *DeleteSlotHandle(Handles.jufl9qq *a, uint dwi)
    {
        FreeSlot(a);

        if ((dwi & 1u) != 0u)
        {
            delete((void *)a);
        }

        void *c = (void *)a;

        return (void *)c;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckWindowState(Context *a)
    {
        // The context pointer is not read; the result comes only from IsSafeMode and is marshaled
        // as a single byte.
        bool c = IsSafeMode();

        return c;
    }

    internal static unsafe void ApplyWindowFlags(Context *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool thlmkl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool tcrm0g, uint zod8j)
    {
        // The first bool goes to SetSafeMode and the second to SetDebugFlag, in that order. The
        // context and the uint are not used.
        SetSafeMode(thlmkl);

        SetDebugFlag(tcrm0g);
    }

    internal static unsafe ModuleState *GetModuleState(Context *a)
    {
        // The result comes from the MFC call AfxGetStaticModuleState, not from the context
        // argument.
        ModuleState *c = AfxGetStaticModuleState();

        return (ModuleState *)c;
    }

    internal static unsafe NativeContext *GetNativeContext(Context *a)
    {
        NativeContext *c = q9h0r2siiagalelarev4gyh8uehk5359l82dpb2yzuhi50miybolx51vg5c97t7i75z2rezdnj_cmhhimd57m8();

        return (NativeContext *)c;
    }

    internal static unsafe tcp.NativeControl *ResetControl(tcp.NativeControl *a)
    {
        // The control is reinterpreted as an Arena for Identity, and the same pointer is returned.
        Identity((Arena *)a);

        return a;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsHeaderValid(Context *a)
    {
        // The offsets cancel out (-8 + 8 = 0), so the guard is read at the context's own address.
        bool c = IsGuardActive((Native2.Guard *)((nint)a - (nint)8 + (nint)8));

        return c;
    }

    internal static unsafe ComRuntime.AtlWrapper *BindAtlWrapper(ComRuntime.AtlWrapper *a, Arena *ul)
    {
        // The wrapper's base part is bound to the arena, and the wrapper pointer is returned for
        // chaining.
        ib147eemvn41tp66g8sjfhjf11voqnw9((ComRuntime.AtlBase *)a, ul);

        return (ComRuntime.AtlWrapper *)a;
    }

    internal static unsafe int ReadStorageValue(ComRuntime.o4kyf12yavwilj064e4pa6b_taotsohvz64n82i9e3ibaw2ff6pnwldww7vp3li5jhj19mx_62 *a)
    {
        // The result is the 32-bit value stored at byte offset 4 of the object.
        int c = *(int *)((nint)a + (nint)4);

        return (int)c;
    }
}
