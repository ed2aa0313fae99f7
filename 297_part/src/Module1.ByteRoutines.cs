/*
 * Low-level helpers over raw native memory, in four groups. Delete-style helpers run a cleanup
 * routine, free the block only when bit 0 of flags is set, and return the same pointer.
 * Assignment-style helpers return the target pointer. A guarded invoke brackets a call with enter
 * and leave steps on a guard stored at byte offset 40 of a ComBase object. Byte routines wrap
 * memcmp, strlen, memcpy, memcpy_s, memmove and memset, and most skip the C call when the length
 * is zero.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

internal partial class Module1
{
    internal unsafe static Handles.CounterRef* ReturnFirst(Handles.CounterRef* first, Handles.CounterRef* second) {
        return first;
    }

    /// <summary>
    /// Cleanup always runs, but the memory is freed only when bit 0 of flags is set, and other bits
    /// are ignored. When the block is freed, the returned pointer no longer refers to live memory
    /// and must not be dereferenced.
    /// </summary>
    internal unsafe static void* DeleteCounterRef(Handles.CounterRef* counter, uint flags) {
        ResetCounter(counter);
        if ((flags & 1u) != 0) {
            delete((void*)counter);
        }
        return (void*)counter;
    }

    /// <summary>
    /// Only the ByteSpan at byte offset 8 is cloned from source into target, so the first 8 bytes
    /// of target are left as they were.
    /// </summary>
    internal unsafe static Native2.Guard* CopyBlockAtOffset8(Native2.Guard* target, Native2.Guard* source) {
        CloneVariant((ByteSpan*)((byte*)target + 8), (ByteSpan*)((byte*)source + 8));
        return target;
    }

    internal unsafe static void* DeleteGuard(Native2.Guard* guard, uint flags) {
        InitGuard(guard);
        if ((flags & 1u) != 0) {
            delete((void*)guard);
        }
        return (void*)guard;
    }

    internal unsafe static NativeBuffer2* PassThroughBuffer(NativeBuffer2* buffer, NativeBuffer2* other) {
        return buffer;
    }

    internal unsafe static void* ReleaseOnFlag(NativeBuffer2* buffer, uint flags) {
        ReleaseSyncHandle(buffer);
        if ((flags & 1u) != 0) {
            delete((void*)buffer);
        }
        return (void*)buffer;
    }

    /// <summary>
    /// Both tail helpers act on the guard at byte offset 40, the same guard InvokeGuarded enters
    /// and leaves.
    /// </summary>
    internal unsafe static void ClearTailLock(Native2.ComBase* comObject) {
        ReadCount((ComRuntime.ThreadStateGuard*)((byte*)comObject + 40));
    }

    internal unsafe static void FlushTailLock(Native2.ComBase* comObject) {
        ReadSize((ComRuntime.ThreadStateGuard*)((byte*)comObject + 40));
    }

    /// <summary>
    /// Release enters the guard before the call, and the finally makes LeaveGuard run even when
    /// InvokeCore throws. There is no catch, so the exception still propagates and the preset
    /// result is not returned in that case.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    internal unsafe static int InvokeGuarded(void* instance, NativeContext* context, void** arguments, uint flags) {
        Native2.ComBase* comObject = (Native2.ComBase*)instance;
        Release((ComRuntime.ThreadStateGuard*)((byte*)comObject + 40));
        int result = -2147467259;
        try {
            result = InvokeCore(instance, context, arguments, flags);
        } finally {
            LeaveGuard((ComRuntime.ThreadStateGuard*)((byte*)comObject + 40));
        }
        return result;
    }

    /// <summary>
    /// The object pointer is shifted by the int read at byte 4 of the table from
    /// GetVirtualBaseTable. For example, if that int is 16, the result is comObject plus 16 bytes.
    /// </summary>
    internal unsafe static Arena* LocateBaseSubobject(Native2.ComBase* comObject) {
        Arena* c = (Arena*)((byte*)comObject + *(int*)((byte*)GetVirtualBaseTable() + 4));
        return c;
    }

    internal unsafe static Arena* LocateChecked(Native2.ComBase* comObject) {
        Arena* c = LocateBaseSubobject(comObject);
        return c;
    }

    internal unsafe static int ForwardWithDefaults(Native2.ComBase* comObject, NativeContext* context, void** result) {
        int c = QueryInterfaceCore((void*)comObject, GetVirtualBaseTable(), context, result);
        return c;
    }

    internal unsafe static void* DestroyAndReturn(Native2.ComBase* comObject, uint flags) {
        ReleaseLock(comObject);
        if ((flags & 1u) != 0) {
            delete((void*)comObject);
        }
        return (void*)comObject;
    }

    internal unsafe static ComRuntime.NativeNode* CleanupAndReturn(ComRuntime.NativeNode* node) {
        DestroyCounter((ComRuntime.Counter*)node);
        return node;
    }

    internal unsafe static void ReleaseCore(ComRuntime.NativeNode* node) {
        ReleaseCounter((ComRuntime.Counter*)node);
    }

    /// <summary>
    /// Both copy-assign helpers delegate to AssignLeftNode, which returns target without reading
    /// source.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeIterator* AssignFromHandle(NativeIterator* target, NativeIterator* source) {
        AssignLeftNode((Arena*)target, (Arena*)source);
        return target;
    }

    [SpecialName]
    internal unsafe static NativeRange* CopyAssignRange(NativeRange* target, NativeRange* source) {
        AssignLeftNode((Arena*)target, (Arena*)source);
        return target;
    }

    internal unsafe static NativeIterator* AssignOrReturn(NativeIterator* target, NativeIterator* source) {
        CopyLink((Arena*)target, (Arena*)source);
        NativeIterator* c = target;
        return c;
    }

    internal unsafe static NativeRange* ApplyRangeCopy(NativeRange* target, NativeRange* source) {
        CopyLink((Arena*)target, (Arena*)source);
        return target;
    }

    [SpecialName]
    internal unsafe static Arena* AssignLeftNode(Arena* target, Arena* source) {
        return target;
    }

    internal unsafe static Arena* CopyLink(Arena* target, Arena* source) {
        Arena* c = target;
        return c;
    }

    [SpecialName]
    internal unsafe static Native.NativeExceptionPointer* CopyExceptionPointer(Native.NativeExceptionPointer* target, Native.NativeExceptionPointer* source) {
        __ExceptionPtrCopy((void*)target, (void*)source);
        return target;
    }

    /// <summary>
    /// A zero count returns 0 without calling memcmp, so the pointers are not touched in that case.
    /// </summary>
    internal unsafe static int CompareBytes(sbyte* left, sbyte* right, uint count) {
        int e;
        if (count == 0) {
            e = 0;
        } else {
            e = memcmp((void*)left, (void*)right, count);
        }
        return e;
    }

    /// <summary>
    /// The first byte is read directly, so text must be non-null. An empty string returns 0 without
    /// calling strlen.
    /// </summary>
    internal unsafe static uint MeasureString(sbyte* text) {
        uint f;
        if (*text == 0) {
            f = 0u;
        } else {
            f = strlen(text);
        }
        uint a = f;
        return a;
    }

    /// <summary>
    /// A zero count returns destination without calling memcpy, and the regions must not overlap.
    /// MoveBytes is the overlap-tolerant variant.
    /// </summary>
    internal unsafe static sbyte* CopyBytes(sbyte* destination, sbyte* source, uint count) {
        sbyte* a;
        if (count != 0) {
            a = (sbyte*)memcpy((void*)destination, (void*)source, count);
        } else {
            a = destination;
        }
        return a;
    }

    /// <summary>
    /// destinationSize bounds the copy inside memcpy_s, and a zero count skips the call entirely.
    /// </summary>
    internal unsafe static sbyte* CopyBytesChecked(sbyte* destination, uint destinationSize, sbyte* source, uint count) {
        if (0u < count) {
            memcpy_s((void*)destination, destinationSize, (void*)source, count);
        }
        sbyte* a = destination;
        return a;
    }

    internal unsafe static sbyte* MoveBytes(sbyte* destination, sbyte* source, uint count) {
        void* f;
        if (count == 0) {
            f = (void*)destination;
        } else {
            f = memmove((void*)destination, (void*)source, count);
        }
        return (sbyte*)f;
    }

    /// <summary>
    /// There is no zero-count shortcut here, because memset with a count of 0 writes nothing. The
    /// value is converted to unsigned char, so -1 fills with 0xFF.
    /// </summary>
    internal unsafe static sbyte* FillBytes(sbyte* first, uint count, sbyte value) {
        sbyte* a = (sbyte*)memset((void*)first, value, count);
        return a;
    }

    internal unsafe static void CopyByte(sbyte* left, sbyte* right) {
        *left = *right;
    }
}
