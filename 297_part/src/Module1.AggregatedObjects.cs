/*
 * These are thin unsafe wrappers for COM-style objects. Each one casts a raw pointer, adds a fixed
 * byte offset to reach an embedded part and passes that part to a helper that does the work.
 * CreateInstance picks aggregated or standalone creation by whether an outer pointer is given. The
 * container methods work on two sections, at offsets 4 and 16. Holder assignment first merges the
 * handle at offset 36 and then copies fixed int fields.
 */
using ComRuntime;
using Handles;

internal partial class Module1
{
    internal static unsafe int QueryHolderInterface(AtlHolder* holder, NativeContext* interfaceId, void** result)
    {
        int status = InternalQueryInterface((void*)holder, GetInterfaceEntries(), interfaceId, result);
        return status;
    }

    internal static unsafe ComHandle2* InitializeHandle(ComHandle2* handle)
    {
        Identity((Arena*)handle);
        return handle;
    }

    internal static unsafe AtlHolder* AssignHolder(AtlHolder* target, AtlHolder* source)
    {
        // When target and source are the same object, target comes back unchanged and
        // CopyHolderFields is not called.
        if (target != source)
        {
            CopyHolderFields(target, source);
        }
        return target;
    }

    internal static unsafe void CopyHolderFields(AtlHolder* target, AtlHolder* source)
    {
        ConcatHandles((AtlHandle*)((byte*)target + 36), (AtlHandle*)((byte*)source + 36));
        // Copies 14 ints at offsets 40, 44, … 92, which covers bytes 40 through 95 after the
        // handle at 36.
        for (int offset = 40; offset <= 92; offset += 4)
        {
            *(int*)((byte*)target + offset) = *(int*)((byte*)source + offset);
        }
    }

    internal static unsafe sbyte* GetNullName()
    {
        return null;
    }

    internal static unsafe int CreateInstance(void* outer, NativeContext* interfaceId, void** result)
    {
        // A non-null outer object means aggregation. Otherwise the standalone creator is given an
        // explicit null outer.
        if (outer != null)
        {
            return CreateAggregated(outer, interfaceId, result);
        }
        return CreateStandalone(null, interfaceId, result);
    }

    internal static unsafe uint AddRefObject(ComObject* comObject)
    {
        uint count = ReadCount((ThreadStateGuard*)((byte*)comObject + 4));
        return count;
    }

    internal static unsafe int QueryObjectInterface(ComObject* comObject, NativeContext* interfaceId, void** result)
    {
        int status = QueryHolderInterface((AtlHolder*)comObject, interfaceId, result);
        return status;
    }

    internal static unsafe int ConstructContainer(DualContainer* container)
    {
        // The root at offset 4 is initialized only when the section at 12 + 4 = 16 reports a
        // non-negative status. A negative status is returned as it is.
        int status = ComputeLength((ThreadStateGuard*)((byte*)container + 12 + 4));
        if (status >= 0)
        {
            status = InitializeRoot((ComObjectRoot*)((byte*)container + 4));
        }
        return status;
    }

    internal static unsafe int CheckContainerSlots(DualContainer* container)
    {
        CheckSlots((BufferSection*)((byte*)container + 4));
        // The status from the first CheckSlots call is discarded, so only the result for offset 16
        // reaches the caller.
        int status = CheckSlots((BufferSection*)((byte*)container + 12 + 4));
        return status;
    }

    internal static unsafe uint AddRefContainer(DualContainer* container)
    {
        uint count = AddRefRoot((ComObjectRoot*)((byte*)container + 4));
        return count;
    }

    internal static unsafe uint AddRefAggregated(AggregatedObject* aggregated)
    {
        uint count = AddRefSection((BufferSection*)((byte*)aggregated + 4));
        return count;
    }

    internal static unsafe uint ReleaseAggregated(AggregatedObject* aggregated)
    {
        uint count = ReleaseSection((BufferSection*)((byte*)aggregated + 4));
        return count;
    }

    internal static unsafe int QueryAggregatedInterface(AggregatedObject* aggregated, NativeContext* interfaceId, void** result)
    {
        int status = QuerySection((BufferSection*)((byte*)aggregated + 4), interfaceId, result);
        return status;
    }

    internal static unsafe Arena* GetOuterArena(AggregatedObject* aggregated)
    {
        // Reads the pointer stored at offset 4, the same address that the section wrappers above
        // treat as the start of their BufferSection.
        return *(Arena**)((byte*)aggregated + 4);
    }

    internal static unsafe void DestroyAggregated(AggregatedObject* aggregated)
    {
        DestroyHolder((AtlHolder*)aggregated);
    }

    internal static unsafe void ValidateContainer(DualContainer* container)
    {
        ValidateState((BufferSection*)((byte*)container + 4));
        ValidateState((BufferSection*)((byte*)container + 12 + 4));
    }

    internal static unsafe uint GetFileNameOffset(char* path)
    {
        if (path == null)
        {
            return 0u;
        }

        char* fileName = path;
        char* current = path;
        // Walks by whole characters with CharNextW. After each '\\', '/' or ':' the name start
        // moves to the next character. For "C:\\dir\\a.txt" the last separator is at index 6, so
        // the result is 7. With no separator the result is 0.
        while (*current != '\0')
        {
            char* next = CharNextW(current);
            if (*current == '\\' || *current == '/' || *current == ':')
            {
                fileName = next;
            }
            current = next;
        }
        // Pointer subtraction on char* gives a count of characters, not bytes.
        return (uint)(fileName - path);
    }

    internal static unsafe Descriptor* AssignDescriptor(Descriptor* target, Descriptor* source)
    {
        // Returns target without reading or copying anything from source.
        return target;
    }

    internal static unsafe Buffer* AssignBuffer(Buffer* target, Buffer* source)
    {
        // Moves the base part's cursor first, then copies the ints at offsets 4 and 8.
        AdvanceCursor((BufferBase*)target, (BufferBase*)source);
        *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }
}
