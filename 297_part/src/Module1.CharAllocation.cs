/*
 * Character buffer helpers for copying and assigning UTF-16 units, allocating and freeing arrays,
 * zeroing a string value's size fields, and testing whether a pointer lies in a wide string's
 * buffer. The buffer test treats the int at offset 20 as capacity: below 8 the characters are
 * stored inline at the object's start, and otherwise the first int holds the buffer address.
 */
using WideString = std.pw3g3pr8mujod9d7dvhhmq1ytr09olp_srhfhz4a0tyszq3tuv9n28ree8iso7dw1q8d1w7u;
using StringValue = std.n3p1q337w0v_j5bvii9v5wfj3xg8vzxcoc6wlorcu;

internal partial class Module1
{
    internal static unsafe char* CopyChars(char* destination, char* source, uint count)
    {
        if (count != 0u)
            return (char*)memmove((void*)destination, (void*)source, count << 1);
        return destination;
    }
    internal static unsafe void AssignChar(char* target, char* source)
    {
        *(ushort*)target = *(ushort*)source;
    }
    internal static unsafe std.Chunk* SelectChunk(std.Chunk* chunk)
    {
        return chunk;
    }
    internal static unsafe void DeallocateChars(std.Chunk* chunk, char* chars, uint count)
    {
        delete((void*)chars);
    }
    internal static unsafe StringValue* CreateEmpty(StringValue* value)
    {
        *(int*)((byte*)value + 16) = 0;
        *(int*)((byte*)value + 20) = 0;
        return value;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsInside(WideString* value, char* pointer)
    {
        if (pointer == null)
            return false;
        char* buffer = 8u > (uint)*(int*)((byte*)value + 20) ? (char*)value : (char*)*(int*)value;
        if (pointer < buffer)
            return false;
        // The end is exclusive: with length 3 at offset 16, buffer+3 is reported as outside.
        return buffer + *(int*)((byte*)value + 16) > pointer;
    }
    internal static unsafe uint GetMaxLength(WideString* value)
    {
        return 2147483646u;
    }
    internal static unsafe char* AllocateChars(std.Chunk* chunk, uint count)
    {
        if (count == 0u)
            return null;
        // Larger counts are rejected before the shift, because 2147483648 << 1 wraps to 0 in 32
        // bits.
        if (2147483647u < count)
        {
            RaiseAllocationFailure();
            return null;
        }
        void* allocated = @new(count << 1);
        if (allocated == null)
        {
            RaiseAllocationFailure();
            return null;
        }
        return (char*)allocated;
    }
    internal static unsafe uint GetChunkMaxSize(std.Chunk* chunk)
    {
        return 2147483647u;
    }
}
