using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns `target` unchanged and never reads `source`.
    /// </summary>
    [SpecialName]
    internal static IdentityObject* IdentityHandle(IdentityObject* target, IdentityObject* source) => target;

    [SpecialName]
    internal static ATL.OwnedPointer* MoveAssignPointer(ATL.OwnedPointer* target, ATL.OwnedPointer* source)
    {
        // The value is read before `source` is zeroed and only then written to `target`, so a move
        // onto itself keeps the value rather than ending at 0. The previous contents of `target`
        // are overwritten without being released.
        int value = *(int*)source;
        *(int*)source = 0;
        *(int*)target = value;
        return target;
    }

    /// <summary>
    /// Stores the pointer as a 32-bit value in the first field and overwrites any pointer already
    /// held there without freeing it.
    /// </summary>
    internal static void SetPointer(ATL.OwnedPointer* target, void* pointer) => *(int*)target = (int)pointer;

    internal static void* ReleasePointer(ATL.OwnedPointer* target)
    {
        // Hands the held pointer back to the caller and zeroes the field, so the record no longer
        // refers to it and the caller becomes responsible for it.
        int value = *(int*)target;
        *(int*)target = 0;
        return (void*)value;
    }

    internal static ATL.ValueRef* GetValueRef(ATL.ValueRef* value) => value;

    internal static void RegisterShutdownHook()
    {
        // Passes the address of `OnProcessExit` as a native function pointer so it runs when the
        // process exits.
        RegisterExitHandler((delegate*<void>)(&OnProcessExit));
    }

    [SpecialName]
    internal static ATL.BufferRecord* MoveBufferRecord(ATL.BufferRecord* target, ATL.BufferRecord* source)
    {
        // The record holds three 32-bit fields at byte offsets 0, 4 and 8. All three are read
        // before any is cleared, so moving a record onto itself leaves it intact. The old target
        // fields are overwritten without release.
        uint length = (uint)(*(int*)((nint)source + 4));
        int owner = *(int*)((nint)source + 8);
        int handle = *(int*)source;
        *(int*)source = 0;
        *(int*)((nint)source + 4) = 0;
        *(int*)((nint)source + 8) = 0;
        *(int*)target = handle;
        *(int*)((nint)target + 4) = (int)length;
        *(int*)((nint)target + 8) = owner;
        return target;
    }

    internal static RawHandle* DetachBufferRecord(ATL.BufferRecord* record)
    {
        // Returns field 0 as a handle and empties the whole record, so only the caller keeps the
        // handle.
        int handle = *(int*)record;
        *(int*)record = 0;
        *(int*)((nint)record + 4) = 0;
        *(int*)((nint)record + 8) = 0;
        return (RawHandle*)handle;
    }

    /// <summary>
    /// Installs `handle` as field 0 with both other fields zeroed; whatever the record held before
    /// is overwritten, not released.
    /// </summary>
    internal static void ResetWithPointer(ATL.BufferRecord* record, RawHandle* handle)
    {
        *(int*)record = (int)handle;
        *(int*)((nint)record + 4) = 0;
        *(int*)((nint)record + 8) = 0;
    }

    /// <summary>
    /// Returns the number of UTF-16 units up to and including the last backslash, slash or colon.
    /// For example, "C:\dir\file" has its last separator at index 6, so `rootEnd` points at index 7
    /// and the result is 7. A null path, an empty path or a path with no separator returns 0.
    /// </summary>
    internal static uint GetRootLength(char* path)
    {
        if (path == null)
        {
            return 0u;
        }
        char* rootEnd = path;
        char* current = path;
        if (*(ushort*)path != 0)
        {
            char* next;
            do
            {
                // `CharNextW` gives the step to the next character, and `rootEnd` is set to that
                // next position, so the separator itself is counted.
                next = CharNextW(current);
                ushort separator = *(ushort*)current;
                switch (separator)
                {
                    case 92:
                    case 47:
                    case 58:
                        rootEnd = next;
                        break;
                }
                current = next;
            } while (*(ushort*)next != 0);
        }
        // The byte distance is shifted right by one to turn it into a count of 2-byte chars.
        return (uint)(int)((nint)rootEnd - (nint)path >> 1);
    }

    /// <summary>
    /// Frees the string held in the entry's first field through `SysFreeString`.
    /// </summary>
    internal static void FreeDispatchName(ATL.DispatchNameTable.stringdispid* entry) => SysFreeString(*(int*)entry);

    [SpecialName]
    internal static BStringWrapper* CopyRefCounted(BStringWrapper* target, BStringWrapper* source)
    {
        // Both wrappers end up sharing the same data block. Its reference count sits at offset 8
        // of that block and is raised atomically. A null block is copied without any increment.
        int data = *(int*)source;
        *(int*)target = data;
        if (data != 0)
        {
            InterlockedIncrement(data + 8);
        }
        return target;
    }

    internal static void AddReference(BStringWrapper* wrapper)
    {
        // Same atomic increment as `CopyRefCounted`, but on the wrapper's own block and with no
        // copy made.
        uint data = (uint)(*(int*)wrapper);
        if (data != 0u)
        {
            InterlockedIncrement(data + 8u);
        }
    }

    internal static uint IncrementRefCount(BStringWrapper.Data_t* data)
    {
        BStringWrapper.Data_t* count = (BStringWrapper.Data_t*)((nint)data + 8);
        InterlockedIncrement((int*)count);
        // The result is re-read after the increment as a separate step, so with concurrent callers
        // it can already include other threads' increments.
        return (uint)(*(int*)count);
    }

    internal static Containers.ManagedBlock* PassManagedBlock(Containers.ManagedBlock* target, Containers.ManagedBlock* source) => target;

    internal static void* DestroyManagedBlock(Containers.ManagedBlock* block, uint flags)
    {
        // The handle is always released first. The memory is deleted only when bit 0 of `flags` is
        // set. The same address is returned in both cases.
        ReleaseCountedHandle(block);
        if ((flags & 1u) != 0u)
        {
            delete((void*)block);
        }
        return (void*)block;
    }

    /// <summary>
    /// Length is the 32-bit field at offset 4; `GetCharAt` uses it as its bound.
    /// </summary>
    internal static int GetBufferLength(ATL.CharBuffer* buffer) => *(int*)((nint)buffer + 4);

    internal static void ReleaseBuffer(ATL.CharBuffer* buffer)
    {
        // Frees the data only when it is non-null, but always zeroes the fields at offsets 4 and
        // 8, so any buffer ends up empty.
        uint data = (uint)(*(int*)buffer);
        if (data != 0u)
        {
            FreeMemory((void*)data);
            *(int*)buffer = 0;
        }
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    internal static ushort* GetCharAt(ATL.CharBuffer* buffer, int index)
    {
        // Only indices in [0, length) are accepted. The address is `data + index * 2`, so index 3
        // maps to byte 6 past the start.
        if (index >= 0 && index < *(int*)((nint)buffer + 4))
        {
            return (ushort*)(index * 2 + *(int*)buffer);
        }
        // Out-of-range indices raise a structured exception; null is returned only if that call
        // comes back.
        RaiseException(3221225612u, 1u, 0u, 0);
        return null;
    }

    internal static ATL.ZeroedPointer* ResetZeroed(ATL.ZeroedPointer* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }

    /// <summary>
    /// Reads the pointer stored as a 32-bit value in the cell's first field.
    /// </summary>
    internal static DataPointer* ReadPointerCell(ATL.PointerCell* cell) => (DataPointer*)(*(int*)cell);

    /// <summary>
    /// Returns the cell's own address reinterpreted as a pointer-to-pointer, so a caller can write
    /// through it.
    /// </summary>
    internal static DataPointer** AsPointerRef(ATL.PointerCell* cell) => (DataPointer**)cell;

    internal static ATL.CellValue* ReadCellValue(ATL.PointerCell* cell) => (ATL.CellValue*)(*(int*)cell);

    internal static ATL.PointerCell* ClearPointerCell(ATL.PointerCell* cell)
    {
        *(int*)cell = 0;
        return cell;
    }

    internal static char* CopyChars(char* destination, char* source, uint count)
    {
        char* result;
        // `count` is in chars; `memmove` gets `count << 1` bytes and allows the two ranges to
        // overlap. A zero count skips the call and returns `destination`.
        if (count == 0u)
        {
            result = destination;
        }
        else
        {
            result = (char*)memmove((void*)destination, (void*)source, count << 1);
        }
        return result;
    }

    /// <summary>
    /// Keeps only the low 8 bits as a signed value, so 0x1FF reads as -1.
    /// </summary>
    internal static sbyte ReadSignedByte(int* value) => (sbyte)(*value);

    /// <summary>
    /// Reinterprets the signed byte as unsigned, so -1 becomes 255.
    /// </summary>
    internal static int ReadUnsignedByte(sbyte* value) => (byte)(*value);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IntsEqual(int* left, int* right) => *left == *right;

    /// <summary>
    /// Maps the -1 value returned by `GetNoValue` to 0 and returns every other value unchanged.
    /// </summary>
    internal static int NormalizeNoValue(int* value)
    {
        int current = *value;
        int result;
        if (current == -1)
        {
            result = 0;
        }
        else
        {
            result = current;
        }
        return result;
    }

    internal static int GetNoValue() => -1;

    internal static StdLib.ConfigBlock* InitializeConfig(StdLib.ConfigBlock* config)
    {
        // Forwards two fixed arguments to `SetNativeStreamPosition` and returns the same block.
        SetNativeStreamPosition(config, 64, 448);
        return config;
    }

    internal static Containers.PathState* CopyPathState(Containers.PathState* target, Containers.PathState* source)
    {
        // Copies four path components, each 24 bytes apart at offsets 4 through 76, then the
        // single byte at offset 100. The field at offset 0 is not copied.
        CopyPathComponent((StdLib.PathComponent*)((nint)target + 4), (StdLib.PathComponent*)((nint)source + 4));
        CopyPathComponent((StdLib.PathComponent*)((nint)target + 28), (StdLib.PathComponent*)((nint)source + 28));
        CopyPathComponent((StdLib.PathComponent*)((nint)target + 52), (StdLib.PathComponent*)((nint)source + 52));
        CopyPathComponent((StdLib.PathComponent*)((nint)target + 76), (StdLib.PathComponent*)((nint)source + 76));
        *(sbyte*)((nint)target + 100) = *(sbyte*)((nint)source + 100);
        return target;
    }

    internal static void SetSeparatorSlash(Containers.PathState* state) => AssignPathSeparator(state, Containers.PathState.slash.Backward);

    /// <summary>
    /// The path handle is always released; the memory is deleted only when bit 0 of `flags` is set.
    /// </summary>
    internal static void* DestroyPathState(Containers.PathState* state, uint flags)
    {
        ReleasePathHandle(state);
        if ((flags & 1u) != 0u)
        {
            delete((void*)state);
        }
        return (void*)state;
    }

    internal static void ResetReferenceHolder(Dispatch.ReferenceHolder* holder) => ResetLockable((ATL.LockableBase*)holder);

    internal static int ReadFlagOrdinal(Dispatch.ReferenceHolder* holder, int ordinal)
    {
        // `ordinal` is ignored; the flag passed on depends only on `sharedLockEnabled`.
        int flag = sharedLockEnabled ? 1 : 0;
        return ReadLockableFlag((ATL.LockableBase*)holder, flag);
    }

    internal static int WriteFlagOrdinal(Dispatch.ReferenceHolder* holder, int ordinal)
    {
        int flag = sharedLockEnabled ? 1 : 0;
        return WriteLockableFlag((ATL.LockableBase*)holder, flag);
    }

    internal static void ReleaseResourceBlock(StdLib.ResourceBlock* block)
    {
        // Works on the nested block at offset 104, clearing it before releasing its native buffer
        // handle.
        StdLib.ResourceBlock* inner = (StdLib.ResourceBlock*)((nint)block + 104);
        ClearResourceBlock(inner);
        ReleaseNativeBufferHandle((StdLib.ResourceCore*)inner);
    }

    /// <summary>
    /// Returns the global `sharedLockEnabled` whatever `holder` is passed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockFlagSet(Dispatch.ReferenceHolder* holder) => sharedLockEnabled;

    /// <summary>
    /// Compares bytes as unsigned values. At the first difference it returns -1 if the first byte
    /// is smaller and 1 otherwise. Equal ranges or a zero count return 0. For example, 0x10 against
    /// 0x20 gives -1.
    /// </summary>
    internal static int CompareMemory(void* first, void* second, uint count)
    {
        if (count != 0u)
        {
            byte* firstBytes = (byte*)first;
            byte* secondBytes = (byte*)second;
            while (true)
            {
                byte firstValue = *firstBytes;
                byte secondValue = *secondBytes;
                secondBytes = (byte*)((nint)secondBytes + 1);
                firstBytes = (byte*)((nint)firstBytes + 1);
                if (firstValue != secondValue)
                {
                    int result = -1;
                    // Both pointers have already advanced, so index -1 reads back the pair that
                    // just differed.
                    if ((uint)firstBytes[-1] >= (uint)secondBytes[-1])
                    {
                        result = -result;
                    }
                    return result;
                }
                count = count - 1u;
                if (count == 0u)
                {
                    break;
                }
            }
        }
        return 0;
    }

    internal static void SetSeedValue(uint seed) => randomSeed = seed;

    internal static int NextRandom() => NextRandom(false);

    /// <summary>
    /// 3.0517578125e-05 equals 1/32768. With a draw of 16384 and a range of 10 to 20, the result is
    /// 0.5 * 10 + 10 = 15. The cast truncates toward zero.
    /// </summary>
    internal static int NextRandomInRange(int range_min, int range_max) => (int)(NextRandom(false) * 3.0517578125e-05 * (range_max - range_min) + range_min);

    /// <summary>
    /// Same scaling as the overload above, with `useSeed` forwarded to `NextRandom`.
    /// </summary>
    internal static int NextRandomInRange(int range_min, int range_max, [MarshalAs(UnmanagedType.U1)] bool useSeed) => (int)(NextRandom(useSeed) * 3.0517578125e-05 * (range_max - range_min) + range_min);

    internal static void EmitCausality(int unitId)
    {
        // Always creates and resizes a collection handle. The causality notice is sent only when
        // `causalityPort` is set.
        ResizeCollectionHandle(CreateCollectionHandle(), 1u, unitId);
        if (causalityPort != null)
        {
            NotifyCausality(causalityPort, NORRIRA.Core.Causality.Create(unitId, (NORRIRA.Core.Egress)1));
        }
    }

    internal static int PutBackChar(StdLib.StreamBuffer* buffer, int value)
    {
        StdLib.StreamBufferBase* baseBuffer = (StdLib.StreamBufferBase*)buffer;
        // A put-back is possible only when the begin pointer is non-null and lies past the
        // position from `GetNativeStringAt`.
        if (GetNativeStringBegin(baseBuffer) != null && (nuint)(nint)GetNativeStringBegin(baseBuffer) > (nuint)(nint)GetNativeStringAt(baseBuffer))
        {
            bool rejected = false;
            if (value != -1)
            {
                sbyte* previous = (sbyte*)((nint)GetNativeStringBegin(baseBuffer) - 1);
                // A real character is refused when it differs from the byte just before and bit
                // value 2 of the flags at offset 60 is set. -1 is never refused.
                rejected = (sbyte)value != *previous && (*(int*)((nint)buffer + 60) & 2) != 0;
            }
            if (!rejected)
            {
                // Steps back by one before the value is written at the begin position. -1 only
                // steps back without writing. The result is 0 for -1 and the value itself
                // otherwise.
                SetNativeStringLength(baseBuffer, -1);
                if (value != -1)
                {
                    *GetNativeStringBegin(baseBuffer) = (sbyte)value;
                }
                int result;
                if (value == -1)
                {
                    result = 0;
                }
                else
                {
                    result = value;
                }
                return result;
            }
        }
        // -1 reports that nothing could be put back.
        return -1;
    }

    internal static int GetChar(StdLib.StreamBuffer* buffer)
    {
        StdLib.StreamBufferBase* baseBuffer = (StdLib.StreamBufferBase*)buffer;
        // Returns -1 when no read range exists, otherwise the current byte widened to 0..255
        // without advancing.
        if (GetNativeStringBegin(baseBuffer) == null)
        {
            return -1;
        }
        if ((nuint)(nint)GetNativeStringBegin(baseBuffer) < (nuint)(nint)GetNativeStringData(baseBuffer))
        {
            return (byte)(*GetNativeStringBegin(baseBuffer));
        }
        // When the current range is used up, it is refilled only if bit value 4 at offset 60 is
        // clear and capacity is set. That also needs either capacity or the mark at offset 56 to
        // lie beyond the begin pointer.
        if ((*(int*)((nint)buffer + 60) & 4) == 0 && GetNativeStringCapacity(baseBuffer) != null)
        {
            if ((nuint)(nint)GetNativeStringCapacity(baseBuffer) > (nuint)(nint)GetNativeStringBegin(baseBuffer) || (uint)(*(int*)((nint)buffer + 56)) > (nuint)(nint)GetNativeStringBegin(baseBuffer))
            {
                // The mark is raised to at least the capacity pointer before the read range is
                // reset to end at it.
                if ((uint)(*(int*)((nint)buffer + 56)) < (nuint)(nint)GetNativeStringCapacity(baseBuffer))
                {
                    *(int*)((nint)buffer + 56) = (int)GetNativeStringCapacity(baseBuffer);
                }
                AssignNativeStringRange(baseBuffer, GetNativeStringAt(baseBuffer), GetNativeStringBegin(baseBuffer), (sbyte*)(*(int*)((nint)buffer + 56)));
                return (byte)(*GetNativeStringBegin(baseBuffer));
            }
        }
        return -1;
    }

    [SpecialName]
    internal static StdLib.BasicString* AssignBasicString(StdLib.BasicString* target, StdLib.BasicString* source)
    {
        *(int*)((nint)target + 16) = 0;
        *(int*)((nint)target + 20) = 0;
        // The size fields at offsets 16 and 20 are zeroed first, so `TidyString` treats the target
        // as empty. The copy then starts at 0 with `uint.MaxValue` as its count.
        TidyString(target, false, 0u);
        AssignStringRange(target, source, 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Size is the 32-bit field at offset 16.
    /// </summary>
    internal static uint GetStringSize(StdLib.BasicString* text) => (uint)(*(int*)((nint)text + 16));

    internal static StdLib.AllocatorSource* InitAllocatorSource(StdLib.AllocatorSource* source, StdLib.AllocatorBase2* allocator)
    {
        *(int*)((nint)source + 16) = 0;
        *(int*)((nint)source + 20) = 0;
        return source;
    }

    internal static int QueryLockState(ATL.LockableBase* lockable, uint mode, void* context)
    {
        // Returns 0 only for mode 1 while `lockHeld` is set, and 1 in every other case.
        if (mode == 1u && lockHeld)
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// The result of `SetLockState(1)` is returned; `owner` is not read.
    /// </summary>
    internal static int TryLock(ATL.LockOwner* owner) => SetLockState(1);

    internal static int ReleaseLock(ATL.LockOwner* owner) => SetLockState(0);

    internal static void ResetStreamBuffer(StdLib.StreamBuffer* buffer)
    {
        StdLib.StreamBufferBase* baseBuffer = (StdLib.StreamBufferBase*)buffer;
        // Storage is deleted only when bit value 1 of the flags at offset 60 is set.
        if ((*(int*)((nint)buffer + 60) & 1) != 0)
        {
            if (GetNativeStringCapacity(baseBuffer) != null)
            {
                GetNativeStringSuffix(baseBuffer);
            }
            else
            {
                GetNativeStringData(baseBuffer);
            }
            GetNativeStringAt(baseBuffer);
            delete((void*)GetNativeStringAt(baseBuffer));
        }
        // Both ranges are nulled, the mark at offset 56 is zeroed and bit value 1 is cleared with
        // `& -2`. A second reset therefore never deletes again.
        AssignNativeStringRange(baseBuffer, null, null, null);
        AssignNativeStringPair(baseBuffer, null, null);
        *(int*)((nint)buffer + 56) = 0;
        *(int*)((nint)buffer + 60) = *(int*)((nint)buffer + 60) & -2;
    }

    /// <summary>
    /// The base value goes at offset 0; the 64-bit offset at 8 and the 32-bit field at 16 start at
    /// zero.
    /// </summary>
    internal static StdLib.TimeStamp* InitTimeStamp(StdLib.TimeStamp* stamp, long baseValue)
    {
        *(long*)stamp = baseValue;
        *(long*)((nint)stamp + 8) = 0L;
        *(int*)((nint)stamp + 16) = 0;
        return stamp;
    }

    /// <summary>
    /// The total is base plus the offset stored at 8.
    /// </summary>
    internal static long GetTimeStampTotal(StdLib.TimeStamp* stamp) => *(long*)((nint)stamp + 8) + *(long*)stamp;

    /// <summary>
    /// Returns `source`, not `target`.
    /// </summary>
    internal static StdLib.AllocatorRef* AssignAllocatorRef(StdLib.AllocatorRef* target, StdLib.AllocatorRef* source) => source;

    internal static StdLib.StringState* InitStringState(StdLib.StringState* state)
    {
        *(int*)((nint)state + 16) = 0;
        *(int*)((nint)state + 20) = 0;
        return state;
    }

    /// <summary>
    /// Mode bit 1 clear starts the result at 4, bit 2 clear adds 2, bit 8 adds 8 and bit 4 adds 16.
    /// Mode 0 gives 6, and mode 13 gives 2 | 8 | 16 = 26.
    /// </summary>
    internal static int BuildStreamFlags(StdLib.StreamBuffer* buffer, int mode)
    {
        int flags = 0;
        int initial;
        if ((mode & 1) != 0)
        {
            initial = flags;
        }
        else
        {
            initial = 4;
        }
        flags = initial;
        if ((mode & 2) == 0)
        {
            flags = flags | 2;
        }
        if ((mode & 8) != 0)
        {
            flags = flags | 8;
        }
        if ((mode & 4) != 0)
        {
            flags = flags | 16;
        }
        return flags;
    }

    /// <summary>
    /// Fixed limit, one below the allocator maximum returned by `GetMaxAllocatorSize`.
    /// </summary>
    internal static uint GetMaxStringSize(StdLib.BasicString* text) => 2147483646u;

    internal static StdLib.AllocatorRef* AssignAllocator(StdLib.AllocatorRef* target, StdLib.AllocatorBase2* source) => target;

    internal static StdLib.AllocatorBase2* CopyAllocator(StdLib.AllocatorBase2* target, StdLib.AllocatorBase2* source) => target;

    internal static StdLib.AllocatorBase2* AssignCharSource(StdLib.AllocatorBase2* target, StdLib.AllocatorBase2* source) => source;

    internal static char* AllocateCharBuffer(StdLib.AllocatorRef* allocator, uint count)
    {
        void* memory = null;
        // A zero count returns null without allocating. Counts above 0x7FFFFFFF or a failed
        // allocation call `ClearNativeState` and return null. The byte size is `count << 1`.
        if (count != 0u)
        {
            if (2147483647u < count || (memory = AllocateUnmanagedMemory(count << 1)) == null)
            {
                ClearNativeState();
                return null;
            }
        }
        return (char*)memory;
    }

    internal static uint GetMaxAllocatorSize(StdLib.AllocatorRef* allocator) => 2147483647u;

    internal static char* AllocateCharSourceBuffer(StdLib.AllocatorBase2* allocator, uint count)
    {
        // Same rules as `AllocateCharBuffer`: zero gives null, and an oversize count or failure
        // clears native state and gives null.
        void* memory = null;
        if (count != 0u)
        {
            if (2147483647u < count || (memory = AllocateUnmanagedMemory(count << 1)) == null)
            {
                ClearNativeState();
                return null;
            }
        }
        return (char*)memory;
    }

    internal static uint GetMaxSourceSize(StdLib.AllocatorBase2* allocator) => 2147483647u;

    internal static uint GetMaxSourceCapacity(StdLib.AllocatorBase2* allocator) => 2147483647u;

    internal static void ConstructCharPointer(StdLib.AllocatorRef* allocator, char** destination, char** source)
    {
        // `constructed` becomes true only after the copy, so the `finally` delete runs only if the
        // copy throws. A null destination is skipped.
        char** original = destination;
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                *(int*)destination = *(int*)source;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)destination);
            }
        }
    }

    internal static void NoOpDealloc(StdLib.NoOpAllocator* allocator)
    {
    }

    internal static char* AllocateChars(uint count, char* hint)
    {
        void* memory = null;
        if (count != 0u)
        {
            // Same allocation rules as `AllocateCharBuffer`; `hint` is not read.
            if (2147483647u < count || (memory = AllocateUnmanagedMemory(count << 1)) == null)
            {
                ClearNativeState();
                return null;
            }
        }
        return (char*)memory;
    }

    internal static char** PassCharPointer(char** pointer) => pointer;

    internal static void ConstructSourceCharPointer(StdLib.AllocatorBase2* allocator, char** destination, char** source)
    {
        // Same pattern as `ConstructCharPointer`: the pointer is copied as a 32-bit value, and
        // cleanup runs only if the copy throws.
        char** original = destination;
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                *(int*)destination = *(int*)source;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)destination);
            }
        }
    }
}
