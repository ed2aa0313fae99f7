/*
 * Construction and copy helpers for unmanaged buffers, memory blocks and pointer slots, plus two
 * UTF-16 text routines. Most construct and assign methods share one pattern: keep the target, run
 * the step only for a non-null target, set a flag once it returns, and in a finally block pass the
 * target to delete if the step threw. The other methods hand their pointer argument back, return a
 * fixed constant, or do nothing.
 */
#pragma warning disable IDE1006, CS0162, CS0169, CS0219, CS0626, CS0649, CS8981

using System;
using System.Runtime.CompilerServices;
using System.Security;


internal unsafe partial class Module1
{
    /// <summary>
    /// The allocator is never read; the buffer is built in place from size with a third argument of
    /// 0.
    /// </summary>
    internal static void ConstructBuffer(Interop.BufferAllocator* allocator, Interop.BufferHandle3* target, Interop.SizeHandle* size)
    {
        Interop.BufferHandle3* block = target;
        // The flag turns true only after the step returns, so the finally block sees false only
        // when an exception left the try.
        bool constructed = false;
        try
        {
            // A null target skips construction but still counts as success, so nothing is passed
            // to delete.
            if (target != null)
            {
                ConstructInPlace(target, size, 0);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, target);
            }
        }
    }

    internal static Interop.BufferHandle3* IdentityBuffer(Interop.BufferHandle3* buffer)
    {
        return buffer;
    }

    internal static Interop.NodeHandle2* IdentityNode(Interop.NodeHandle2* node)
    {
        return node;
    }

    internal static bool* IdentityFlag(bool* flag)
    {
        return flag;
    }

    /// <summary>
    /// The body matches CopyMemoryBlock exactly; both fill target from source through CopyBlock.
    /// </summary>
    internal static void ConstructMemoryBlock(Interop.Allocator* allocator, NORRIRA.Node.MemoryBlock* target, NORRIRA.Node.MemoryBlock* source)
    {
        NORRIRA.Node.MemoryBlock* block = target;
        bool constructed = false;
        try
        {
            if (target != null)
            {
                CopyBlock(target, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, target);
            }
        }
    }

    internal static void CopyMemoryBlock(Interop.Allocator* allocator, NORRIRA.Node.MemoryBlock* target, NORRIRA.Node.MemoryBlock* source)
    {
        NORRIRA.Node.MemoryBlock* block = target;
        bool constructed = false;
        try
        {
            if (target != null)
            {
                CopyBlock(target, source);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, target);
            }
        }
    }

    /// <summary>
    /// Copies the pointer stored in source into target; source is dereferenced without a null
    /// check, even though target gets one.
    /// </summary>
    internal static void AssignPointerValue(Interop.AllocatorTag* allocator, sbyte** target, sbyte** source)
    {
        sbyte** slot = target;
        bool assigned = false;
        try
        {
            if (target != null)
            {
                *target = *source;
            }
            assigned = true;
        }
        finally
        {
            if (!assigned)
            {
                delete(slot, target);
            }
        }
    }

    /// <summary>
    /// This method and ResetCursor have empty bodies and leave the slot unchanged.
    /// </summary>
    internal static void ResetSlot(Interop.AllocatorTag* allocator, sbyte** slot)
    {
    }

    internal static void ResetCursor(Interop.ChainCursor* cursor, Interop.BufferRef** slot)
    {
    }

    internal static void AssignBufferRef(Interop.ChainCursor* cursor, Interop.BufferRef** target, Interop.BufferRef** source)
    {
        Interop.BufferRef** slot = target;
        bool assigned = false;
        try
        {
            if (target != null)
            {
                *target = *source;
            }
            assigned = true;
        }
        finally
        {
            if (!assigned)
            {
                delete(slot, target);
            }
        }
    }

    /// <summary>
    /// All four getters ignore their argument and return the same constant.
    /// </summary>
    internal static uint ReadSignature(Interop.CursorAllocator* allocator) => 71582788;

    internal static uint GetMaxSize(Interop.BufferAllocator* allocator) => 71582788;

    internal static uint GetFlagValue(Interop.ChainCursor* cursor) => 71582788;

    internal static uint GetMarkerValue(Interop.ChainCursor* cursor) => 71582788;

    /// <summary>
    /// LoadBuffer and CopyIntoBuffer repeat ConstructBuffer's steps, taking a cursor in place of an
    /// allocator.
    /// </summary>
    internal static void LoadBuffer(Interop.ChainCursor* cursor, Interop.BufferHandle3* target, Interop.SizeHandle* size)
    {
        Interop.BufferHandle3* block = target;
        bool constructed = false;
        try
        {
            if (target != null)
            {
                ConstructInPlace(target, size, 0);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, target);
            }
        }
    }

    /// <summary>
    /// Returns reference unchanged; allocator and buffer are not used.
    /// </summary>
    internal static Interop.BufferRef* SelectBufferRef(Interop.CursorAllocator* allocator, Interop.BufferRef* reference, Interop.BufferHandle3* buffer)
    {
        return reference;
    }

    internal static Interop.NodeHandle2* ForwardNode(Interop.NodeHandle2* node)
    {
        return node;
    }

    internal static void CopyIntoBuffer(Interop.ChainCursor* cursor, Interop.BufferHandle3* target, Interop.SizeHandle* size)
    {
        Interop.BufferHandle3* block = target;
        bool constructed = false;
        try
        {
            if (target != null)
            {
                ConstructInPlace(target, size, 0);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(block, target);
            }
        }
    }

    /// <summary>
    /// Shifting left by one turns a char count into bytes, so 5 chars move 10 bytes; memmove
    /// tolerates overlapping ranges, and counts of 2^31 or more wrap the byte count.
    /// </summary>
    internal static char* CopyChars(char* destination, char* source, uint count)
    {
        return (char*)memmove((void*)destination, (void*)source, count << 1);
    }

    internal static uint GetStringLength(char* text)
    {
        // An empty string returns 0 at once, before the loop reads anything past the first char.
        if (*(ushort*)text == 0)
        {
            return 0u;
        }
        char* cursor = text;
        do
        {
            // Each step moves 2 bytes, one UTF-16 unit, until a zero unit is found.
            cursor = (char*)((nint)cursor + 2);
        }
        while (*(ushort*)cursor != 0);
        // Halving the byte distance gives the char count: for "abc" the terminator sits 6 bytes
        // past text, so 3 is returned.
        return (uint)((int)((nint)cursor - (nint)text) >> 1);
    }
}
