/*
 * Provides helpers for fixed-size records: allocators that turn an element count into a byte
 * request for @new after checking that the product fits in 32 bits, copy-construct wrappers that
 * call er and pass the target to delete if er throws, and loops that step through MemoryBlock
 * records 20 bytes apart. Several members just return their argument or have empty bodies. IsLess
 * orders two ByteBuffer values by reading a length at byte 16 and, depending on the word at byte
 * 20, reading the characters either inline or through a stored pointer.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe Interop.BufferRef* AllocateEntries(Interop.ChunkAllocator* allocator, uint count)
    {
        void* f = null;
        if (count != 0)
        {
            if (71582788u >= count)
            {
                f = @new(count * 60u);
                if (f != null)
                {
                    return (Interop.BufferRef*)f;
                }
            }
            ht();
        }
        return (Interop.BufferRef*)0;
    }

    internal static unsafe uint MaxSize(Interop.AllocatorTag* allocator)
    {
        return uint.MaxValue;
    }

    internal static unsafe Interop.BufferRef* AllocateBlock(Interop.ChainCursor* cursor, uint count)
    {
        void* f = null;
        if (count != 0)
        {
            if (71582788u >= count)
            {
                f = @new(count * 60u);
                if (f != null)
                {
                    return (Interop.BufferRef*)f;
                }
            }
            ht();
        }
        return (Interop.BufferRef*)0;
    }

    internal static unsafe Interop.ByteBuffer* AsCursor(Interop.ByteBuffer* buffer)
    {
        return buffer;
    }

    internal static unsafe NORRIRA.Node.MemoryBlock* PassThroughSlot(NORRIRA.Node.MemoryBlock* slot)
    {
        return slot;
    }

    internal static unsafe NORRIRA.Node.MemoryBlock* ReturnSlot(NORRIRA.Node.MemoryBlock* slot)
    {
        return slot;
    }

    /// <summary>
    /// If target is null nothing is built, but done is still set, so delete is not called. done
    /// stays false only when er throws, and then the finally block calls delete with the target
    /// before the exception continues.
    /// </summary>
    internal static unsafe void ConstructCopy(Interop.RecordAllocator* allocator, NORRIRA.Node.MemoryBlock* target, NORRIRA.Node.MemoryBlock* source)
    {
        NORRIRA.Node.MemoryBlock* f = target;
        bool done = false;
        try
        {
            if (target != null)
            {
                er(target, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete((void*)f, (void*)target);
            }
        }
    }

    internal static unsafe NORRIRA.Node.MemoryBlock* IdentitySlot(NORRIRA.Node.MemoryBlock* slot)
    {
        return slot;
    }

    /// <summary>
    /// Uses the same guard as ConstructCopy, so delete runs only when er throws.
    /// </summary>
    internal static unsafe void ConstructInPlace(Interop.RecordAllocator* allocator, NORRIRA.Node.MemoryBlock* target, NORRIRA.Node.MemoryBlock* source)
    {
        NORRIRA.Node.MemoryBlock* f = target;
        bool done = false;
        try
        {
            if (target != null)
            {
                er(target, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete((void*)f, (void*)target);
            }
        }
    }

    /// <summary>
    /// Uses the same guard as ConstructCopy, so delete runs only when er throws.
    /// </summary>
    internal static unsafe void ConstructElement(Interop.RecordAllocator* allocator, NORRIRA.Node.MemoryBlock* target, NORRIRA.Node.MemoryBlock* source)
    {
        NORRIRA.Node.MemoryBlock* f = target;
        bool done = false;
        try
        {
            if (target != null)
            {
                er(target, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete((void*)f, (void*)target);
            }
        }
    }

    /// <summary>
    /// Copies only the first four bytes of source into target. The same done flag means delete runs
    /// only if that copy throws.
    /// </summary>
    internal static unsafe void AssignValue(Interop.ByteAllocator* allocator, sbyte** target, sbyte** source)
    {
        sbyte** f = target;
        bool done = false;
        try
        {
            if (target != null)
            {
                *(int*)target = *(int*)source;
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete((void*)f, (void*)target);
            }
        }
    }

    internal static unsafe void ResetBuffer(Interop.ByteAllocator* allocator, sbyte** buffer)
    {
    }

    internal static unsafe sbyte* PassThroughBytes(sbyte* bytes)
    {
        return bytes;
    }

    internal static unsafe sbyte* AllocateBytes(uint count, sbyte* hint)
    {
        void* f = null;
        if (count != 0)
        {
            if (uint.MaxValue >= count)
            {
                f = @new(count);
                if (f != null)
                {
                    return (sbyte*)f;
                }
            }
            ht();
            return null;
        }
        return (sbyte*)f;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLess(Interop.ByteBuffer* left, Interop.ByteBuffer* right)
    {
        sbyte* d;
        // f is the right value's length, read from byte 16. When the word at byte 20 is 16 or
        // more, the characters are reached through the pointer stored at offset 0. Otherwise they
        // lie inline at the start of the buffer.
        uint f = (uint)(*(int*)((nint)right + 16));
        if (16u <= (uint)(*(int*)((nint)right + 20)))
        {
            d = *(sbyte**)right;
        }
        else
        {
            d = (sbyte*)right;
        }
        // Returns true only when fg gives a negative result for the left value's full length (read
        // from its byte 16) against the right value's characters.
        return (byte)(fg(left, 0u, (uint)(*(int*)((nint)left + 16)), d, f) < 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Writes a copy of value into every 20-byte record from first up to but not including last. An
    /// empty range (first == last) writes nothing.
    /// </summary>
    internal static unsafe void FillRange(NORRIRA.Node.MemoryBlock* first, NORRIRA.Node.MemoryBlock* last, NORRIRA.Node.MemoryBlock* value)
    {
        NORRIRA.Node.MemoryBlock* d = first;
        if ((nint)first != (nint)last)
        {
            do
            {
                CloneRecord(d, value);
                d = (NORRIRA.Node.MemoryBlock*)((nint)d + 20);
            } while ((nint)d != (nint)last);
        }
    }

    /// <summary>
    /// Walks both ranges from their ends toward the front, so when the destination overlaps the
    /// later part of the source, each record is read before it is overwritten. Example: with three
    /// records, the last source record goes to _Dest - 20 and the first goes to _Dest - 60, which
    /// is the value returned. An empty range returns _Dest unchanged.
    /// </summary>
    internal static unsafe NORRIRA.Node.MemoryBlock* CopyBackward(NORRIRA.Node.MemoryBlock* _First, NORRIRA.Node.MemoryBlock* _Last, NORRIRA.Node.MemoryBlock* _Dest)
    {
        NORRIRA.Node.MemoryBlock* d;
        NORRIRA.Node.MemoryBlock* f = _Dest;
        d = _Last;
        if ((nint)_First != (nint)_Last)
        {
            while (true)
            {
                d = (NORRIRA.Node.MemoryBlock*)((nint)d - 20);
                f = (NORRIRA.Node.MemoryBlock*)((nint)f - 20);
                CloneRecord(f, d);
                if ((nint)d == (nint)_First)
                {
                    break;
                }
            }
        }
        return f;
    }

    internal static unsafe void ClearScope(Interop.ScopeGuard* scope)
    {
    }

    internal static unsafe Interop.ByteBuffer* AsBuffer(Interop.BufferHandle3* handle)
    {
        return (Interop.ByteBuffer*)handle;
    }

    internal static unsafe Interop.BufferRef** PassThroughRef(Interop.BufferRef** reference)
    {
        return reference;
    }

    internal static unsafe void ResetContext(Interop.ChunkAllocator* allocator, Interop.BufferRef** reference)
    {
    }

    internal static unsafe void InitializeRange(NORRIRA.Node.MemoryBlock* first, uint count, NORRIRA.Node.MemoryBlock* value, Interop.RecordAllocator* allocator)
    {
        Interop.Range d, f = default(Interop.Range);
        d = f;
        // Passes a zero argument and a default-initialised Range along with the caller's values.
        fs84cu0446ic4__n2vkf62qk6yaawzel19czgmgbvflh883wtom8g0l9_mj6ib9qgn1w9vte4tsdpxp7pm1pyt0vh15v_2kn8ic7myio2ey8e06xt1s7k54j951385r8l96kbqavdu81(first, count, value, allocator, 0, d);
    }

    internal static unsafe void SwapBytes(sbyte* left, sbyte* right)
    {
        sbyte d = *left;
        *left = *right;
        *right = d;
    }

    internal static unsafe Interop.BufferHandle3* PassThroughHandle(Interop.BufferHandle3* handle)
    {
        return handle;
    }

    internal static unsafe NORRIRA.Node.MemoryBlock* AllocateSlots(uint count, NORRIRA.Node.MemoryBlock* hint)
    {
        void* d = null;
        if (count != 0)
        {
            if (214748364u < count)
            {
                ht();
                return null;
            }
            d = @new(count * 20u);
            if (d == null)
            {
                ht();
                return null;
            }
            return (NORRIRA.Node.MemoryBlock*)d;
        }
        return (NORRIRA.Node.MemoryBlock*)d;
    }

    /// <summary>
    /// Copies four bytes from source to target, with the same delete-on-throw guard as AssignValue.
    /// </summary>
    internal static unsafe void AssignChunks(Interop.ChunkAllocator* allocator, Interop.BufferRef** target, Interop.BufferRef** source)
    {
        Interop.BufferRef** f = target;
        bool done = false;
        try
        {
            if (target != null)
            {
                *(int*)target = *(int*)source;
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                delete((void*)f, (void*)target);
            }
        }
    }
}
