/*
 * Lets native structures be built, queried and torn down through raw pointers, reading their
 * fields at fixed byte offsets. The construct and move hooks for XML attributes, XML elements and
 * strings check for a null target and then hand off to helper routines; the allocator argument is
 * not read. Byte vectors are three pointers (start, end of data, end of storage), and the
 * iterator, size, growth and copy routines all rely on that layout. The stream-buffer routines
 * read and update a state word of bit flags and a separate high-water pointer. The message queries
 * look up a DecodedMessage through bkn and return fixed defaults when none is found, and a
 * GCHandle root lets native memory hold a managed DecoderManager.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DecoderHelper;

#pragma warning disable 1591

internal unsafe partial class Module1
{
    /// <summary>
    /// Byte offsets into the native string and stream-buffer layouts; writes through them assume
    /// those exact layouts.
    /// </summary>
    private const int StringSizeOffset = 16;
    private const int StringCapacityOffset = 20;
    private const int SeekHighOffset = 56;
    private const int BufferStateOffset = 60;
    private const int StreamBaseOffset = 104;

    /// <summary>
    /// Bits of the stream-buffer state word at BufferStateOffset; GetState builds them, while
    /// PutBackFail, Underflow and Tidy test them.
    /// </summary>
    private const int AllocatedState = 1;
    private const int ConstantState = 2;
    private const int NoReadState = 4;
    private const int AppendState = 8;
    private const int AtEndState = 16;

    /// <summary>
    /// Open-mode bits taken by GetState and turned into the state bits above.
    /// </summary>
    private const int OpenIn = 1;
    private const int OpenOut = 2;
    private const int OpenAtEnd = 4;
    private const int OpenAppend = 8;

    /// <summary>
    /// Sentinel for end of stream; ToIntType maps every byte to 0..255, so no real byte can be
    /// confused with it.
    /// </summary>
    private const int EndOfFile = -1;

    internal static void Construct(std.kv* allocator, tcl.XMLAttribute* ptr, tcl.XMLAttribute* value)
    {
        if (ptr != null)
        {
            // The allocator is not read; a null target is skipped so that nothing is written
            // through it.
            avg(ptr, value);
        }
    }

    internal static void ConstructMoved(std.kv* allocator, tcl.XMLAttribute* ptr, tcl.XMLAttribute* value)
    {
        if (ptr != null)
        {
            avg(ptr, value);
        }
    }

    internal static void Construct(std.la* allocator, std.bn* ptr, std.bn* value)
    {
        // Reinterprets the allocator pointer and reuses the string overload; that overload never
        // reads the allocator, so the cast changes nothing.
        Construct((std.kz*)allocator, ptr, value);
    }

    internal static void ConstructMoved(std.la* allocator, std.bn* ptr, std.bn* value)
    {
        ConstructMoved((std.kz*)allocator, ptr, value);
    }

    internal static void Destroy(std.kz* allocator, std.bn* ptr)
    {
        // The second argument is true here, while the constructors pass false when they prepare
        // raw storage.
        apl(ptr, true, 0u);
    }

    internal static tcl.XMLElement* Forward(tcl.XMLElement* value)
    {
        // Identity function: the pointer comes back unchanged, and the ForwardConst and
        // ForwardMoved variants below work the same way.
        return value;
    }

    internal static void ConstructForwarded(std.kp* allocator, tcl.XMLElement* ptr, tcl.XMLElement* value)
    {
        if (ptr != null)
        {
            avl(ptr, value);
        }
    }

    internal static tcl.XMLElement* ForwardConst(tcl.XMLElement* value)
    {
        return value;
    }

    internal static void ConstructForwardedConst(std.kp* allocator, tcl.XMLElement* ptr, tcl.XMLElement* value)
    {
        if (ptr != null)
        {
            avl(ptr, value);
        }
    }

    internal static tcl.XMLAttribute* Forward(tcl.XMLAttribute* value)
    {
        return value;
    }

    internal static void ConstructForwarded(std.ku* allocator, tcl.XMLAttribute* ptr, tcl.XMLAttribute* value)
    {
        if (ptr != null)
        {
            avg(ptr, value);
        }
    }

    internal static tcl.XMLAttribute* ForwardConst(tcl.XMLAttribute* value)
    {
        return value;
    }

    internal static void ConstructForwardedConst(std.ku* allocator, tcl.XMLAttribute* ptr, tcl.XMLAttribute* value)
    {
        if (ptr != null)
        {
            avg(ptr, value);
        }
    }

    internal static std.bn* Forward(std.bn* value)
    {
        return value;
    }

    internal static void ConstructForwarded(std.kz* allocator, std.bn* ptr, std.bn* value)
    {
        // Forwarded construction of a string is plain construction from value.
        Construct(allocator, ptr, value);
    }

    internal static std.bn* ForwardConst(std.bn* value)
    {
        return value;
    }

    internal static void ConstructForwardedConst(std.kz* allocator, std.bn* ptr, std.bn* value)
    {
        // The const-forwarded string path goes through ConstructMoved, which runs the same steps
        // as Construct.
        ConstructMoved(allocator, ptr, value);
    }

    internal static void DestroyValue(std.kz* allocator, std.bn* ptr)
    {
        apl(ptr, true, 0u);
    }

    internal static void* DeleteString(std.bn* p, uint flags)
    {
        apl(p, true, 0u);
        // Bit 0 of flags decides whether the block at p is freed as well; the pointer is returned
        // either way, so when the bit is set the caller must not use it again.
        if ((flags & 1u) != 0u)
        {
            delete((void*)p);
        }
        return (void*)p;
    }

    internal static void Construct(std.kp* allocator, tcl.XMLElement* ptr, tcl.XMLElement* value)
    {
        if (ptr != null)
        {
            avl(ptr, value);
        }
    }

    internal static void Construct(std.ku* allocator, tcl.XMLAttribute* ptr, tcl.XMLAttribute* value)
    {
        if (ptr != null)
        {
            avg(ptr, value);
        }
    }

    internal static void Construct(std.kz* allocator, std.bn* ptr, std.bn* value)
    {
        if (ptr != null)
        {
            *(int*)((byte*)ptr + StringSizeOffset) = 0;
            *(int*)((byte*)ptr + StringCapacityOffset) = 0;
            // Size and capacity are zeroed first so that these calls find an empty string and not
            // leftover bytes in raw storage. The copy from value starts at position 0 with
            // uint.MaxValue as the count.
            apl(ptr, false, 0u);
            apj(ptr, value, 0u, uint.MaxValue);
        }
    }

    internal static void ConstructMoved(std.kp* allocator, tcl.XMLElement* ptr, tcl.XMLElement* value)
    {
        if (ptr != null)
        {
            avl(ptr, value);
        }
    }

    internal static void ConstructMoved(std.ku* allocator, tcl.XMLAttribute* ptr, tcl.XMLAttribute* value)
    {
        if (ptr != null)
        {
            avg(ptr, value);
        }
    }

    internal static void ConstructMoved(std.kz* allocator, std.bn* ptr, std.bn* value)
    {
        if (ptr != null)
        {
            *(int*)((byte*)ptr + StringSizeOffset) = 0;
            *(int*)((byte*)ptr + StringCapacityOffset) = 0;
            apl(ptr, false, 0u);
            apj(ptr, value, 0u, uint.MaxValue);
        }
    }

    internal static sbyte ToCharType(int* meta)
    {
        // Keeps only the low byte, so 321 (0x141) becomes 65 (0x41).
        return (sbyte)(*meta);
    }

    internal static int ToIntType(sbyte* ch)
    {
        // Casting through byte makes the result non-negative: the char -1 (0xFF) gives 255, which
        // stays distinct from EndOfFile.
        return (byte)(*ch);
    }

    internal static bool EqualIntType(int* left, int* right)
    {
        return *left == *right;
    }

    internal static int NotEof(int* meta)
    {
        // Maps EndOfFile to 0 and returns every other value unchanged, so 0 comes back both for
        // end of stream and for the value 0.
        return *meta == EndOfFile ? 0 : *meta;
    }

    internal static int Eof()
    {
        return EndOfFile;
    }

    internal static std.ios_base* Uppercase(std.ios_base* iosBase)
    {
        // Returns its argument so that calls can be chained.
        bwa(iosBase, 4);
        return iosBase;
    }

    internal static NORRIRA.DecoderHelper.MessageUtility* Assign(NORRIRA.DecoderHelper.MessageUtility* p, NORRIRA.DecoderHelper.MessageUtility* other)
    {
        // Returns p unchanged; other is never read.
        return p;
    }

    internal static int GetHistoricalStateGeneration(NORRIRA.DecoderHelper.MessageUtilityImpl* p, tcl.BaseObjectContainer* pMsgContainer)
    {
        // -1 is returned when bkn finds no message.
        int generation = -1;
        DecodedMessage message = bkn(p, pMsgContainer);
        if (message != null)
        {
            generation = message.HistoricalStateGeneration;
        }
        return generation;
    }

    internal static bool ShowAllMessages(NORRIRA.DecoderHelper.MessageUtility* p)
    {
        // The result comes from a static framework flag and does not depend on p.
        return NORRIRA.Decoder.Framework.Decoder.NORRIRASecretShowAllMessages;
    }

    internal static bool TryDecodeMessage(NORRIRA.DecoderHelper.MessageUtilityImpl* p, tcl.BaseObjectContainer* pMsgContainer)
    {
        DecodedMessage message = bkn(p, pMsgContainer);
        if (message != null)
        {
            // When no message is found the result is false, just as for a failed decode.
            return message.TryDecodeMessage();
        }
        return false;
    }

    internal static bool IsUnlistedProducer(NORRIRA.DecoderHelper.MessageUtilityImpl* p, tcl.BaseObjectContainer* pMsgContainer)
    {
        // Starts as true, so a missing message also counts as unlisted; only the twelve producer
        // identities below clear it.
        bool isUnlisted = true;
        DecodedMessage message = bkn(p, pMsgContainer);
        if (message != null)
        {
            switch ((int)((NORRIRA.DataModel.Message)message).ProducerIdentity)
            {
                case 8205:
                case 8211:
                case 8215:
                case 8216:
                case 8217:
                case 8218:
                case 8220:
                case 8221:
                case 8222:
                case 8223:
                case 8224:
                case 8225:
                    isUnlisted = false;
                    break;
            }
        }
        return isUnlisted;
    }

    internal static int GetPayloadStart(NORRIRA.DecoderHelper.MessageUtilityImpl* p, tcl.BaseObjectContainer* pMsgContainer)
    {
        int payloadStart = 0;
        DecodedMessage message = bkn(p, pMsgContainer);
        // Context must be non-null as well, even though the value is read from message; otherwise
        // the result is 0.
        if (message != null && message.Context != null)
        {
            payloadStart = message.PayloadStart;
        }
        return payloadStart;
    }

    internal static int GetVendorFrameStart(NORRIRA.DecoderHelper.MessageUtilityImpl* p, tcl.BaseObjectContainer* pMsgContainer)
    {
        // Unlike GetPayloadStart, the default here is -1, so callers can tell a missing frame from
        // a start at 0.
        int vendorFrameStart = -1;
        DecodedMessage message = bkn(p, pMsgContainer);
        if (message != null && message.Context != null)
        {
            vendorFrameStart = message.VendorFrameStart;
        }
        return vendorFrameStart;
    }

    internal static void DestroyVirtualBase(std.jg* p)
    {
        // The base sub-object lies StreamBaseOffset bytes past p; bll and then bwd are both
        // applied to that same address.
        std.jg* stream = (std.jg*)((byte*)p + StreamBaseOffset);
        bll(stream);
        bwd((std.cp*)stream);
    }

    internal static bool IsGenerated(NORRIRA.DecoderHelper.MessageUtilityImpl* p, tcl.BaseObjectContainer* pMsgContainer)
    {
        bool isGenerated = false;
        DecodedMessage message = bkn(p, pMsgContainer);
        if (message != null && message.Context != null)
        {
            isGenerated = message.Context.IsGenerated;
        }
        return isGenerated;
    }

    internal static tcl.hu* CopyReference(tcl.hu* p, tcl.hu* source)
    {
        // The first pointer-sized field of source is copied into p, and buz is called on the
        // target only when it is non-null.
        tcl.BaseObjectContainer* target = *(tcl.BaseObjectContainer**)source;
        *(tcl.BaseObjectContainer**)p = target;
        if (target != null)
        {
            buz(target);
        }
        return p;
    }

    internal static bool IsNotNull(tcl.hu* p, int nullValue)
    {
        // nullValue is not read; the test looks only at the first pointer-sized field. The same
        // holds for the IsNull overloads.
        return *(void**)p != null;
    }

    internal static tcl.BaseObjectContainer* GetPointer(tcl.hu* p)
    {
        return *(tcl.BaseObjectContainer**)p;
    }

    internal static bool IsNotNull(tcl.hv* p, int nullValue)
    {
        return *(void**)p != null;
    }

    internal static NORRIRA.DecoderHelper.HistoricalStateWrapper* GetPointer(tcl.hv* p)
    {
        return *(NORRIRA.DecoderHelper.HistoricalStateWrapper**)p;
    }

    internal static int PutBackFail(std.kd* p, int meta)
    {
        std.ch* buffer = (std.ch*)p;
        sbyte* current = bwn(buffer);
        // A putback is accepted only when there is a previous byte and one of three holds: meta is
        // EndOfFile, meta matches that previous byte, or the buffer lacks ConstantState and so may
        // be overwritten.
        if (current != null && current > bwm(buffer)
            && (meta == EndOfFile
                || (sbyte)meta == *(current - 1)
                || (*(int*)((byte*)p + BufferStateOffset) & ConstantState) == 0))
        {
            // After bwr the position is read again through bwn, so meta is written at the position
            // bwr leaves, not through the saved current pointer.
            bwr(buffer, -1);
            if (meta != EndOfFile)
            {
                *bwn(buffer) = (sbyte)meta;
            }
            // For EndOfFile a success returns 0, as NotEof does; on failure the result is
            // EndOfFile.
            return meta == EndOfFile ? 0 : meta;
        }
        return EndOfFile;
    }

    internal static int Underflow(std.kd* p)
    {
        std.ch* buffer = (std.ch*)p;
        sbyte* current = bwn(buffer);
        if (current == null)
        {
            return EndOfFile;
        }
        // A byte still inside the read area is returned as 0..255 without touching any state.
        if (current < bwq(buffer))
        {
            return (byte)(*current);
        }
        sbyte** seekHigh = (sbyte**)((byte*)p + SeekHighOffset);
        sbyte* put = bwp(buffer);
        // Reading beyond the read area is tried only when NoReadState is clear and put or the
        // high-water mark lies past current.
        if ((*(int*)((byte*)p + BufferStateOffset) & NoReadState) == 0 && put != null
            && (put > current || *seekHigh > current))
        {
            // The high-water mark is raised to put so that it never sits behind bytes already
            // written; for example, with seekHigh at 10 and put at 14 it becomes 14.
            if (*seekHigh < put)
            {
                *seekHigh = put;
            }
            // The high-water mark is passed as the third argument, and the byte now at bwn is
            // returned as 0..255.
            bws(buffer, bwm(buffer), bwn(buffer), *seekHigh);
            return (byte)(*bwn(buffer));
        }
        return EndOfFile;
    }

    internal static std.np* ConstructVector(std.np* p)
    {
        byte** vector = (byte**)p;
        // Slot 0 is the start of the data, slot 1 one past its end and slot 2 one past the end of
        // the storage; all three null means empty with nothing owned.
        vector[0] = null;
        vector[1] = null;
        vector[2] = null;
        return p;
    }

    internal static std.np* ConstructVector(std.np* p, std.np* right)
    {
        byte** vector = (byte**)p;
        // The target is cleared first so that AssignMoved starts from an empty vector.
        vector[0] = null;
        vector[1] = null;
        vector[2] = null;
        AssignMoved(p, right);
        return p;
    }

    internal static void DestroyVector(std.np* p)
    {
        Tidy(p);
    }

    internal static std.nq* Begin(std.np* p, std.nq* result)
    {
        *(byte**)result = ((byte**)p)[0];
        return result;
    }

    internal static std.nq* End(std.np* p, std.nq* result)
    {
        *(byte**)result = ((byte**)p)[1];
        return result;
    }

    internal static bool IsEmpty(std.np* p)
    {
        byte** vector = (byte**)p;
        // Empty when start equals end; a vector with capacity still counts as empty.
        return vector[0] == vector[1];
    }

    internal static void PushBack(std.np* p, byte* value)
    {
        byte** vector = (byte**)p;
        // When value points into the live range [start, end), its offset is taken before bml runs.
        if (value < vector[1] && vector[0] <= value)
        {
            int offset = (int)(value - vector[0]);
            if (vector[1] == vector[2])
            {
                bml(p, 1u);
            }
            // The source is found again from vector[0] plus the saved offset, not through the old
            // value pointer.
            byte* source = vector[0] + offset;
            if (vector[1] != null)
            {
                *vector[1] = *source;
            }
        }
        else
        {
            if (vector[1] == vector[2])
            {
                bml(p, 1u);
            }
            if (vector[1] != null)
            {
                *vector[1] = *value;
            }
        }
        // The end pointer advances by one whatever branch was taken.
        vector[1]++;
    }

    internal static byte* Dereference(std.nr* p)
    {
        return *(byte**)p;
    }

    internal static std.nr* Increment(std.nr* p)
    {
        (*(byte**)p)++;
        return p;
    }

    internal static bool NotEqual(std.nr* p, std.nr* right)
    {
        return *(byte**)p != *(byte**)right;
    }

    internal static bool IsNull(tcl.hu* p, int nullValue)
    {
        return *(void**)p == null;
    }

    internal static bool IsNull(tcl.hv* p, int nullValue)
    {
        return *(void**)p == null;
    }

    internal static void Tidy(std.kd* p)
    {
        std.ch* buffer = (std.ch*)p;
        int* state = (int*)((byte*)p + BufferStateOffset);
        // Only storage marked AllocatedState is freed, and the free comes before bws clears the
        // pointers, because bwm is read from them.
        if ((*state & AllocatedState) != 0)
        {
            delete((void*)bwm(buffer));
        }
        bws(buffer, null, null, null);
        bwv(buffer, null, null);
        *(sbyte**)((byte*)p + SeekHighOffset) = null;
        *state = *state & ~AllocatedState;
    }

    internal static void AssignMoved(std.np* p, std.np* right)
    {
        bvr((std._Container_base0*)p, (std._Container_base0*)right);
        byte** target = (byte**)p;
        byte** source = (byte**)right;
        // The three pointers move to the target, and the source is cleared so that only one vector
        // owns the block; otherwise the Tidy calls of both vectors would delete the same storage.
        target[0] = source[0];
        target[1] = source[1];
        target[2] = source[2];
        source[0] = null;
        source[1] = null;
        source[2] = null;
    }

    internal static bool IsInside(std.np* p, byte* ptr)
    {
        byte** vector = (byte**)p;
        // The range is half-open: a pointer equal to the end pointer counts as outside.
        return ptr < vector[1] && vector[0] <= ptr;
    }

    internal static void Tidy(std.np* p)
    {
        byte** vector = (byte**)p;
        // A vector that never held storage is left as it is; otherwise bvq is called, the block is
        // freed and all three slots are reset.
        if (vector[0] != null)
        {
            bvq((std._Container_base0*)p);
            delete((void*)vector[0]);
            vector[0] = null;
            vector[1] = null;
            vector[2] = null;
        }
    }

    /// <summary>
    /// Does nothing; a byte vector has no per-element work here, and DestroyRange and the other
    /// empty hooks are likewise no-ops.
    /// </summary>
    internal static void OrphanRange(std.np* p, byte* first, byte* last)
    {
    }

    internal static std.ns* ConstructAllocator(std.ns* p)
    {
        return p;
    }

    internal static std.nt* ConstructVectorValue(std.nt* p, std.ns* allocator)
    {
        byte** vector = (byte**)p;
        vector[0] = null;
        vector[1] = null;
        vector[2] = null;
        return p;
    }

    internal static std.nu* GetAllocator(std.nt* p, std.nu* result)
    {
        // Returns result unchanged; the vector is not read.
        return result;
    }

    internal static bool Equal(std.nr* p, std.nr* right)
    {
        return *(byte**)p == *(byte**)right;
    }

    internal static std.nq* ConstructConstIterator(std.nq* p, byte* ptr, std._Container_base0* vector)
    {
        *(byte**)p = ptr;
        return p;
    }

    internal static std.cx* ConstructPosition(std.cx* p, long offset)
    {
        *(long*)p = offset;
        *(long*)((byte*)p + 8) = 0L;
        *(int*)((byte*)p + 16) = 0;
        return p;
    }

    internal static long ToOffset(std.cx* p)
    {
        // Adds the two longs, so a position built from 40 gives 40 + 0 = 40.
        return *(long*)((byte*)p + 8) + *(long*)p;
    }

    internal static int GetState(std.kd* p, int mode)
    {
        // A mode without OpenIn blocks reading; a mode without OpenOut sets ConstantState.
        int state = (mode & OpenIn) != 0 ? 0 : NoReadState;
        if ((mode & OpenOut) == 0)
        {
            state |= ConstantState;
        }
        if ((mode & OpenAppend) != 0)
        {
            state |= AppendState;
        }
        if ((mode & OpenAtEnd) != 0)
        {
            state |= AtEndState;
        }
        // Examples: OpenIn|OpenOut gives 0, OpenIn alone gives 2, and OpenIn|OpenAtEnd gives 2|16
        // = 18.
        return state;
    }

    internal static uint UnusedCapacity(std.np* p)
    {
        byte** vector = (byte**)p;
        // Distance from the end of data to the end of storage, in bytes.
        return (uint)(vector[2] - vector[1]);
    }

    internal static uint Size(std.np* p)
    {
        byte** vector = (byte**)p;
        return (uint)(vector[1] - vector[0]);
    }

    internal static uint MaxSize(std.np* p)
    {
        return uint.MaxValue;
    }

    internal static void DestroyRange(std.np* p, byte* first, byte* last)
    {
    }

    internal static uint GrowTo(std.np* p, uint count)
    {
        byte** vector = (byte**)p;
        uint capacity = (uint)(vector[2] - vector[0]);
        // Growth adds half the current capacity: capacity 10 gives 15, so a request for 12 yields
        // 15 and a request for 20 yields 20.
        uint half = capacity >> 1;
        // If adding half would pass uint.MaxValue, grown becomes 0, so the requested count is
        // returned; capacity 0 likewise yields count.
        uint grown = uint.MaxValue - half < capacity ? 0u : half + capacity;
        return grown >= count ? grown : count;
    }

    internal static std.nu* ConstructAllocator(std.nu* p)
    {
        return p;
    }

    internal static void Deallocate(std.nu* p, byte* ptr, uint count)
    {
        // count is not read; the block is freed as a whole.
        delete((void*)ptr);
    }

    internal static std.nx* ConstructVectorValue(std.nx* p)
    {
        byte** vector = (byte**)p;
        vector[0] = null;
        vector[1] = null;
        vector[2] = null;
        return p;
    }

    internal static std.nr* ConstructIterator(std.nr* p, byte* ptr, std._Container_base0* vector)
    {
        *(byte**)p = ptr;
        return p;
    }

    internal static void CheckCompatible(std.nr* p, std.nr* right)
    {
    }

    internal static uint Capacity(std.np* p)
    {
        byte** vector = (byte**)p;
        return (uint)(vector[2] - vector[0]);
    }

    internal static void Deallocate(std.ns* p, byte* ptr, uint count)
    {
        delete((void*)ptr);
    }

    internal static byte* Allocate(std.nu* p, uint count)
    {
        return AllocateBytes(count, null);
    }

    internal static uint MaxSize(std.nu* p)
    {
        return uint.MaxValue;
    }

    internal static byte* Allocate(std.ns* p, uint count)
    {
        return AllocateBytes(count, null);
    }

    internal static uint MaxSizeOf(std.ns* allocator)
    {
        return uint.MaxValue;
    }

    internal static uint MaxSize(std.ns* p)
    {
        return uint.MaxValue;
    }

    internal static std.ma* ConstructFill(std.ma* p, sbyte ch)
    {
        *(sbyte*)p = ch;
        // Stores the fill character in the first byte of p.
        return p;
    }

    internal static std.np* Forward(std.np* value)
    {
        return value;
    }

    internal static byte* Forward(byte* value)
    {
        return value;
    }

    internal static void ConstructForwarded(std.nu* p, byte* ptr, byte* value)
    {
        if (ptr != null)
        {
            *ptr = *value;
        }
    }

    internal static void ConstructForwardedConst(std.nu* p, byte* ptr, byte* value)
    {
        if (ptr != null)
        {
            *ptr = *value;
        }
    }

    internal static void CheckRange(std.gu* range)
    {
    }

    internal static void DestroyRange(byte* first, byte* last, std.nu* allocator)
    {
    }

    internal static byte* UninitializedMove(std.np* p, byte* first, byte* last, byte* ptr)
    {
        uint count = (uint)(last - first);
        // memmove allows the source and target ranges to overlap; the result points one past the
        // last byte written, for example target + 5 for a 5-byte range.
        return (byte*)memmove((void*)ptr, (void*)first, count) + count;
    }

    internal static byte* AllocateBytes(uint count, byte* typeHint)
    {
        void* memory = null;
        // A zero count gives null without calling @new.
        if (count != 0u)
        {
            memory = @new(count);
            if (memory == null)
            {
                // When @new fails, bvm is called and null is returned, so callers must handle null
                // as well.
                bvm();
                return null;
            }
        }
        return (byte*)memory;
    }

    internal static std.ma* ConstructFillValue(std.ma* p, sbyte ch)
    {
        *(sbyte*)p = ch;
        return p;
    }

    internal static byte* ForwardConst(byte* value)
    {
        return value;
    }

    internal static void ConstructForwarded(std.ns* allocator, byte* ptr, byte* value)
    {
        if (ptr != null)
        {
            *ptr = *value;
        }
    }

    internal static byte* ForwardMoved(byte* value)
    {
        return value;
    }

    internal static void ConstructForwardedConst(std.ns* allocator, byte* ptr, byte* value)
    {
        if (ptr != null)
        {
            *ptr = *value;
        }
    }

    internal static std._Scalar_ptr_iterator_tag PointerCategory(byte* first, byte* last)
    {
        // Returns the default tag value, which carries no data.
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static void DestroyRange(byte* first, byte* last, std.nu* allocator, std._Scalar_ptr_iterator_tag category)
    {
    }

    internal static byte* UninitializedCopy(byte* first, byte* last, byte* destination, std.nu* allocator)
    {
        uint count = (uint)(last - first);
        return (byte*)memmove((void*)destination, (void*)first, count) + count;
    }

    internal static void Construct(std.ns* p, byte* ptr, byte* value)
    {
        if (ptr != null)
        {
            *ptr = *value;
        }
    }

    internal static void ConstructMoved(std.ns* p, byte* ptr, byte* value)
    {
        if (ptr != null)
        {
            *ptr = *value;
        }
    }

    internal static byte* ValueTypePointer(byte* value)
    {
        // Always returns null; value is not read.
        return null;
    }

    internal static byte* UninitializedCopy(byte* first, byte* last, byte* destination, std.nu* allocator, byte* valueType, std._Scalar_ptr_iterator_tag category)
    {
        uint count = (uint)(last - first);
        return (byte*)memmove((void*)destination, (void*)first, count) + count;
    }

    internal static NORRIRA.DecoderHelper.RefinementInitializer* Assign(NORRIRA.DecoderHelper.RefinementInitializer* p, NORRIRA.DecoderHelper.RefinementInitializer* other)
    {
        return p;
    }

    internal static NORRIRA.DecoderHelper.RefinementInitializer* GetRefinementInitializer()
    {
        // Result of bpk, passed through as is.
        return bpk();
    }

    internal static NORRIRA.DecoderHelper.TextDecoder* Assign(NORRIRA.DecoderHelper.TextDecoder* p, NORRIRA.DecoderHelper.TextDecoder* other)
    {
        return p;
    }

    internal static pb* ConstructDecoderManagerRoot(pb* p, DecoderManager manager)
    {
        *(IntPtr*)p = GCHandle.ToIntPtr(GCHandle.Alloc(manager));
        return p;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void DestroyDecoderManagerRoot(pb* p)
    {
        // The root must have been built by ConstructDecoderManagerRoot and must not be freed
        // twice; the field is zeroed afterwards, so GetDecoderManager must not be called on this
        // root again.
        GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)p);
        handle.Free();
        *(IntPtr*)p = IntPtr.Zero;
    }

    [SecuritySafeCritical]
    internal static DecoderManager GetDecoderManager(pb* p)
    {
        // GCHandle.FromIntPtr throws on a zero handle, so this must run between construction and
        // destruction of the root.
        GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)p);
        return (DecoderManager)handle.Target;
    }
}
#pragma warning restore 1591
