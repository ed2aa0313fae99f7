/*
 * Reads and writes fixed byte offsets inside native structures. The main one is an AbmStatusStruct
 * made of seven 136-byte double vectors followed by a list block, and there are small accessors
 * for error codes, character buffers, iterators and allocators. The seven readers grg to gry all
 * go through ReadAbmValue, which resets the result with guv, checks the index against the vector's
 * count, reads the slot through gul and treats -1 as no value. grd, gre and grf apply gui, gun or
 * gum to every vector and then gup, guu or gut to the list, so one call covers the whole struct.
 * Vectors and the list use one flag-byte scheme: while bit 4 is set, gul and gus return a fixed
 * fallback slot instead of an element. Allocate returns null both for a zero count and after a
 * failed @new.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// guk stores at most 16 doubles from offset 0 (128 bytes), guj reads the count at offset 128
    /// and the flag byte sits at 132, which fills the 136 bytes of one vector.
    /// </summary>
    private const int AbmVectorSize = 136;
    private const int AbmVectorCount = 7;
    /// <summary>
    /// 952 is 7 × 136, so the list block starts right after the last vector, which occupies bytes
    /// 816 to 951.
    /// </summary>
    private const int AbmListOffset = 952;

    /// <summary>
    /// No range check is made, so position must stay within 0 to 6; position 3 gives status + 408.
    /// </summary>
    private static NORRIRA.Empsl.Runtime.fz* AbmVector(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status, int position)
    {
        return (NORRIRA.Empsl.Runtime.fz*)((byte*)status + position * AbmVectorSize);
    }

    private static NORRIRA.Empsl.Runtime.gb* AbmList(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status)
    {
        return (NORRIRA.Empsl.Runtime.gb*)((byte*)status + AbmListOffset);
    }

    /// <summary>
    /// The result first gets guv's reset state, value 0 with flag byte 4, and keeps it unless a
    /// stored value is found. Example: with a count of 3, index 5 leaves the result reset, and
    /// index 1 holding 2.5 makes guw write 2.5 with flag byte 2.
    /// </summary>
    private static NORRIRA.Empsl.Runtime.dh* ReadAbmValue(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status, int position, NORRIRA.Empsl.Runtime.dh* result, uint index)
    {
        NORRIRA.Empsl.Runtime.fz* vector = AbmVector(status, position);
        guv(result);
        if (index < guj(vector))
        {
            double value = *gul(vector, index);
            // A stored -1 is treated like an out-of-range index, so the caller cannot tell the two
            // cases apart.
            if (value != -1d)
            {
                guw(result, value);
            }
        }
        return result;
    }

    /// <summary>
    /// When the 32-bit value at offset 20 is 16 or more, the bytes are at the address held in the
    /// first field. Below 16 they start at the object's own offset 0.
    /// </summary>
    private static sbyte* StringBuffer(std.cs* text)
    {
        if (16u <= *(uint*)((byte*)text + 20))
        {
            return *(sbyte**)text;
        }
        return (sbyte*)text;
    }

    private static sbyte* Allocate(uint count)
    {
        void* memory = null;
        if (count != 0u)
        {
            memory = @new(count);
            if (memory == null)
            {
                phl();
                return null;
            }
        }
        return (sbyte*)memory;
    }

    /// <summary>
    /// Copies the exception pointer from _Rhs into self through __ExceptionPtrCopy and returns self
    /// so that assignments can chain.
    /// </summary>
    [SpecialName]
    internal static std.exception_ptr* gpe(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Counts the bytes before the first zero byte, without the terminator: "abc" gives 3 and an
    /// empty string gives 0, so _First must be zero-terminated.
    /// </summary>
    internal static uint gpf(sbyte* _First)
    {
        sbyte* end = _First;
        while (*end != 0)
        {
            end++;
        }
        return (uint)(end - _First);
    }

    /// <summary>
    /// A zero count returns _First1 without calling memmove. Otherwise memmove copies, tolerating
    /// overlapping ranges, and its returned destination is passed back.
    /// </summary>
    internal static sbyte* gph(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        if (_Count == 0u)
        {
            return _First1;
        }
        return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    internal static void gpi(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static void gpj(std._Iterator_base0* self, void* unused)
    {
    }

    /// <summary>
    /// The two 32-bit fields at offsets 0 and 4 are zeroed before gpl runs, so gpl starts from a
    /// cleared object.
    /// </summary>
    [SpecialName]
    internal static std._Iterator_base12* gpk(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        gpl(self, _Right);
        return self;
    }

    internal static void gpn(std._Iterator_base12* self)
    {
    }

    [SpecialName]
    internal static std.cr* gpo(std.cr* self, std.cr* unused)
    {
        return self;
    }

    /// <summary>
    /// The object is handed to phu as its std.exception base; gqg and gra do the same for their
    /// types.
    /// </summary>
    internal static void gpq(std.runtime_error* self)
    {
        phu((std.exception*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool gpv(std.error_category* self, std.error_category* _Right)
    {
        // Categories are compared by address, so two separate category objects are unequal even if
        // their contents match.
        return self == _Right;
    }

    internal static int gpx(std.error_code* self)
    {
        return *(int*)self;
    }

    /// <summary>
    /// The value is an int at offset 0 and the category pointer follows at offset 4, the same
    /// layout gpz writes for conditions.
    /// </summary>
    internal static std.error_category* gpy(std.error_code* self)
    {
        return *(std.error_category**)((byte*)self + 4);
    }

    internal static std.error_condition* gpz(std.error_condition* self, int _Val, std.error_category* _Cat)
    {
        *(int*)self = _Val;
        *(std.error_category**)((byte*)self + 4) = _Cat;
        return self;
    }

    internal static int gqa(std.error_condition* self)
    {
        return *(int*)self;
    }

    internal static std.error_category* gqb(std.error_condition* self)
    {
        return *(std.error_category**)((byte*)self + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool gqc(std.error_condition* self, std.error_condition* _Right)
    {
        // The category addresses are compared first, and because of && the values are compared
        // only when the categories match.
        return gqb(self) == gqb(_Right) && gqa(self) == gqa(_Right);
    }

    /// <summary>
    /// Uses the offsets gpz uses, with self as the category.
    /// </summary>
    internal static std.error_condition* gqd(std.error_category* self, std.error_condition* result, int _Errval)
    {
        *(int*)result = _Errval;
        *(std.error_category**)((byte*)result + 4) = self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool gqe(std.error_category* self, std.error_code* _Code, int _Errval)
    {
        // True only when _Code's category is self by address and its value equals _Errval.
        return self == gpy(_Code) && gpx(_Code) == _Errval;
    }

    internal static void gqg(std.system_error* self)
    {
        phu((std.exception*)self);
    }

    internal static void gra(std.ios_base.failure* self)
    {
        phu((std.exception*)self);
    }

    /// <summary>
    /// Every vector gets count 0 and flag byte 4 from gui, and gup does the same for the list's 16
    /// elements and its own count and flags.
    /// </summary>
    internal static NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* grd(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        for (int position = 0; position < AbmVectorCount; position++)
        {
            gui(AbmVector(self, position));
        }
        gup(AbmList(self));
        return self;
    }

    /// <summary>
    /// For each block whose flag bit 4 is clear, gun and guu set bits 2 and 4. The counts become 0
    /// whatever the flags were.
    /// </summary>
    internal static void gre(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        for (int position = 0; position < AbmVectorCount; position++)
        {
            gun(AbmVector(self, position));
        }
        guu(AbmList(self));
    }

    /// <summary>
    /// For each block, gum and gut test bit 8: if it is set, the block is cleared and bit 8 is
    /// removed; otherwise only bit 2 is removed.
    /// </summary>
    internal static void grf(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        for (int position = 0; position < AbmVectorCount; position++)
        {
            gum(AbmVector(self, position));
        }
        gut(AbmList(self));
    }

    /// <summary>
    /// grg, grj, grm, grp, grs, grv and gry read vectors 0 to 6 in that order, and each passes its
    /// result through ReadAbmValue unchanged.
    /// </summary>
    internal static NORRIRA.Empsl.Runtime.dh* grg(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self, NORRIRA.Empsl.Runtime.dh* result, uint argument)
    {
        return ReadAbmValue(self, 0, result, argument);
    }

    /// <summary>
    /// gri, grl, gro, grr, gru, grx and gsa each clear a single vector, 0 to 6 in that order, with
    /// gun, leaving the other vectors and the list as they were.
    /// </summary>
    internal static void gri(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        gun(AbmVector(self, 0));
    }

    internal static NORRIRA.Empsl.Runtime.dh* grj(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self, NORRIRA.Empsl.Runtime.dh* result, uint argument)
    {
        return ReadAbmValue(self, 1, result, argument);
    }

    internal static void grl(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        gun(AbmVector(self, 1));
    }

    internal static NORRIRA.Empsl.Runtime.dh* grm(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self, NORRIRA.Empsl.Runtime.dh* result, uint argument)
    {
        return ReadAbmValue(self, 2, result, argument);
    }

    internal static void gro(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        gun(AbmVector(self, 2));
    }

    internal static NORRIRA.Empsl.Runtime.dh* grp(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self, NORRIRA.Empsl.Runtime.dh* result, uint argument)
    {
        return ReadAbmValue(self, 3, result, argument);
    }

    internal static void grr(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        gun(AbmVector(self, 3));
    }

    internal static NORRIRA.Empsl.Runtime.dh* grs(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self, NORRIRA.Empsl.Runtime.dh* result, uint argument)
    {
        return ReadAbmValue(self, 4, result, argument);
    }

    internal static void gru(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        gun(AbmVector(self, 4));
    }

    internal static NORRIRA.Empsl.Runtime.dh* grv(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self, NORRIRA.Empsl.Runtime.dh* result, uint argument)
    {
        return ReadAbmValue(self, 5, result, argument);
    }

    internal static void grx(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        gun(AbmVector(self, 5));
    }

    internal static NORRIRA.Empsl.Runtime.dh* gry(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self, NORRIRA.Empsl.Runtime.dh* result, uint argument)
    {
        return ReadAbmValue(self, 6, result, argument);
    }

    internal static void gsa(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        gun(AbmVector(self, 6));
    }

    /// <summary>
    /// Treats the di object as a std.cs and makes the same gsp call as gsh.
    /// </summary>
    internal static void gsc(NORRIRA.Empsl.Runtime.di* self)
    {
        gsp((std.cs*)self, true, 0u);
    }

    internal static void gsf(NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* self)
    {
        guu(AbmList(self));
    }

    /// <summary>
    /// Each gsg overload zeroes the fields at offsets 16 and 20 before calling gsp with false, so
    /// gsp starts from length 0 and the inline case that StringBuffer tests. This overload then
    /// passes all of _Right to gso from position 0 with count uint.MaxValue.
    /// </summary>
    [SpecialName]
    internal static std.cs* gsg(std.cs* self, std.cs* _Right)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        gsp(self, false, 0u);
        gso(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    internal static std.cs* gsg(std.cs* self)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        gsp(self, false, 0u);
        return self;
    }

    /// <summary>
    /// The length comes from gpf, so _Ptr must be zero-terminated, and the terminator is not
    /// included in the count.
    /// </summary>
    internal static std.cs* gsg(std.cs* self, sbyte* _Ptr)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        gsp(self, false, 0u);
        gso(self, _Ptr, gpf(_Ptr));
        return self;
    }

    internal static void gsh(std.cs* self)
    {
        gsp(self, true, 0u);
    }

    internal static std.bq* gsi(std.cs* self, std.bq* result)
    {
        *(sbyte**)result = StringBuffer(self);
        return result;
    }

    /// <summary>
    /// Gives the address one past the last counted byte: with length 5 and buffer start p, the
    /// result is p + 5.
    /// </summary>
    internal static std.bq* gsj(std.cs* self, std.bq* result)
    {
        *(sbyte**)result = StringBuffer(self) + gsl(self);
        return result;
    }

    internal static uint gsl(std.cs* self)
    {
        return *(uint*)((byte*)self + 16);
    }

    internal static std.bm* gsm(std.bm* self, std.cs* _Cont)
    {
        *(std.cs**)self = _Cont;
        return self;
    }

    internal static std.cs* gso(std.cs* self, sbyte* _Ptr)
    {
        return gso(self, _Ptr, gpf(_Ptr));
    }

    internal static std.en* gsq(std.en* self)
    {
        return self;
    }

    internal static void gsr(std.en* self, sbyte* _Ptr, uint unused)
    {
        @delete((void*)_Ptr);
    }

    internal static sbyte* gss(std.en* self, uint _Count)
    {
        return Allocate(_Count);
    }

    /// <summary>
    /// Zeroes the fields at offsets 16 and 20, the ones gsg also clears; gtj does the same for
    /// std.es.
    /// </summary>
    internal static std.eo* gst(std.eo* self, std.en* unused)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        return self;
    }

    internal static std.ep* gsu(std.eo* self, std.ep* result)
    {
        return result;
    }

    internal static std.ep* gsv(std.ep* self, std.ep* result)
    {
        return result;
    }

    internal static std.bq* gsx(std.bq* self, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(sbyte**)self = _Parg;
        return self;
    }

    /// <summary>
    /// Assignment to itself is skipped, so gso is not asked to copy an object onto itself.
    /// </summary>
    internal static std.cs* gsy(std.cs* self, std.cs* _Right)
    {
        if (self != _Right)
        {
            gso(self, _Right, 0u, uint.MaxValue);
        }
        return self;
    }

    [SpecialName]
    internal static std.en* gsq(std.en* self, std.en* unused)
    {
        return self;
    }

    internal static std.ep* gtg(std.ep* self)
    {
        return self;
    }

    internal static std.ep* gtg(std.ep* self, std.en* _Right)
    {
        return self;
    }

    internal static void gth(std.ep* self, sbyte* _Ptr, uint _Count)
    {
        @delete((void*)_Ptr);
    }

    internal static std.en* gti(std.en* self, std.en* _Al)
    {
        return self;
    }

    internal static std.es* gtj(std.es* self)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        return self;
    }

    /// <summary>
    /// Calls gto on the std.cs pointer stored in the first field, which gsm sets, passing the
    /// single byte _Val points to.
    /// </summary>
    internal static std.bm* gtk(std.bm* self, sbyte* _Val)
    {
        gto(*(std.cs**)self, *_Val);
        return self;
    }

    internal static std.bm* gtl(std.bm* self)
    {
        return self;
    }

    internal static std.bm* gtm(std.bm* self)
    {
        return self;
    }

    internal static std.bt* gtn(std.bt* self, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(sbyte**)self = _Parg;
        return self;
    }

    internal static std.cs* gso(std.cs* self, std.cs* _Right)
    {
        return gso(self, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// 4294967294 is uint.MaxValue minus 1, one below the value that gtw, gty and gua return.
    /// </summary>
    internal static uint gtp(std.cs* self)
    {
        return 4294967294u;
    }

    /// <summary>
    /// The range is half-open: with length 4 starting at p, p + 3 is inside and p + 4 is not. A
    /// null pointer or a length of 0 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool gtr(std.cs* self, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
            sbyte* buffer = StringBuffer(self);
            if (_Ptr >= buffer && buffer + gsl(self) > _Ptr)
            {
                return true;
            }
        }
        return false;
    }

    internal static std.en* gts(std.en* self, std.en* result)
    {
        return result;
    }

    internal static void gtt(std.eo* self, std.ep* unused)
    {
    }

    [SpecialName]
    internal static std.ev* gtu(std.ev* self, std.ev* unused)
    {
        return self;
    }

    internal static sbyte* gtv(std.ep* self, uint _Count)
    {
        return Allocate(_Count);
    }

    internal static uint gtw(std.ep* self)
    {
        return uint.MaxValue;
    }

    internal static uint gty(std.en* _Al)
    {
        return uint.MaxValue;
    }

    internal static uint gua(std.en* self)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Moves the stored pointer by _Off bytes, and a negative _Off moves it back. The caller must
    /// keep the result inside the buffer; gud does the same for std.bt.
    /// </summary>
    internal static std.bq* gub(std.bq* self, int _Off)
    {
        *(sbyte**)self = *(sbyte**)self + _Off;
        return self;
    }

    /// <summary>
    /// Byte distance between the two stored pointers, narrowed to int: p + 7 against p gives 7.
    /// </summary>
    internal static int guc(std.bt* self, std.bt* _Right)
    {
        return (int)(*(sbyte**)self - *(sbyte**)_Right);
    }

    internal static std.bt* gud(std.bt* self, int _Off)
    {
        *(sbyte**)self = *(sbyte**)self + _Off;
        return self;
    }

    internal static void gue(std.bt* self, std.bt* unused)
    {
    }

    /// <summary>
    /// Only the count and the flag byte are set; the 16 value slots are left as they were.
    /// </summary>
    internal static NORRIRA.Empsl.Runtime.fz* gui(NORRIRA.Empsl.Runtime.fz* self)
    {
        *(int*)((byte*)self + 128) = 0;
        *((byte*)self + 132) = 4;
        return self;
    }

    internal static uint guj(NORRIRA.Empsl.Runtime.fz* self)
    {
        return *(uint*)((byte*)self + 128);
    }

    /// <summary>
    /// With index -1 the value is appended at the current count, or false is returned when the
    /// vector holds 16. Indexes 0 to 15 insert by shifting the later slots up, and an index of 16
    /// or more returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool guk(NORRIRA.Empsl.Runtime.fz* self, double* elem, int index)
    {
        if (index == -1)
        {
            uint count = guj(self);
            // 16 elements fill the 128-byte value area.
            if (count >= 16u)
            {
                return false;
            }
            gvm(self, elem, count);
            return true;
        }
        if (index < 16)
        {
            // An index past the current count is first handed to gwo with that index.
            if ((uint)index > guj(self))
            {
                gwo(self, (uint)index);
            }
            uint count = guj(self);
            if (count < 16u)
            {
                *(int*)((byte*)self + 128) = (int)count + 1;
            }
            uint last = guj(self);
            // A full vector keeps count 16 and last is clamped to 15, so the shift overwrites slot
            // 15 and the old last value is dropped.
            if (last >= 15u)
            {
                last = 15u;
            }
            double* values = (double*)self;
            // Example: count 3, insert at 1: the count becomes 4, slots 4, 3 and 2 take the values
            // from 3, 2 and 1, and gvm then writes slot 1.
            for (uint slot = last; slot > (uint)index; slot--)
            {
                values[slot] = values[slot - 1u];
            }
            gvm(self, elem, (uint)index);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Otherwise offset 120, slot 15 of the value area, is returned in place of an element, for an
    /// out-of-range index and while bit 4 is set.
    /// </summary>
    internal static double* gul(NORRIRA.Empsl.Runtime.fz* self, uint index)
    {
        if (index < guj(self) && (*((byte*)self + 132) & 4) == 0)
        {
            return (double*)self + index;
        }
        return (double*)((byte*)self + 120);
    }

    /// <summary>
    /// 247 clears only bit 8 and 253 clears only bit 2; the other flag bits are kept.
    /// </summary>
    internal static void gum(NORRIRA.Empsl.Runtime.fz* self)
    {
        byte* flags = (byte*)self + 132;
        if ((*flags & 8) != 0)
        {
            gun(self);
            *flags = (byte)(*flags & 247);
        }
        else
        {
            *flags = (byte)(*flags & 253);
        }
    }

    /// <summary>
    /// The flag byte changes only when bit 4 is clear, and then it gains bits 2 and 4 together.
    /// </summary>
    internal static void gun(NORRIRA.Empsl.Runtime.fz* self)
    {
        byte* flags = (byte*)self + 132;
        if ((*flags & 4) == 0)
        {
            *flags = (byte)(*flags | 6);
        }
        *(int*)((byte*)self + 128) = 0;
    }

    /// <summary>
    /// Each list element is 72 bytes, with its count at offset 64 and its flag byte at 68, the same
    /// layout as a vector but smaller.
    /// </summary>
    internal static NORRIRA.Empsl.Runtime.ga* guo(NORRIRA.Empsl.Runtime.ga* self)
    {
        *(int*)((byte*)self + 64) = 0;
        *((byte*)self + 68) = 4;
        return self;
    }

    /// <summary>
    /// 16 elements × 72 bytes end at 1152, where the list's own count sits, with its flag byte at
    /// 1156.
    /// </summary>
    internal static NORRIRA.Empsl.Runtime.gb* gup(NORRIRA.Empsl.Runtime.gb* self)
    {
        for (int position = 0; position < 16; position++)
        {
            guo((NORRIRA.Empsl.Runtime.ga*)((byte*)self + position * 72));
        }
        *(int*)((byte*)self + 1152) = 0;
        *((byte*)self + 1156) = 4;
        return self;
    }

    internal static uint guq(NORRIRA.Empsl.Runtime.gb* self)
    {
        return *(uint*)((byte*)self + 1152);
    }

    /// <summary>
    /// The fallback at offset 1080 is 15 × 72, the start of the last element, matching gul's
    /// fallback to the last slot.
    /// </summary>
    internal static NORRIRA.Empsl.Runtime.ga* gus(NORRIRA.Empsl.Runtime.gb* self, uint index)
    {
        if (index < guq(self) && (*((byte*)self + 1156) & 4) == 0)
        {
            return (NORRIRA.Empsl.Runtime.ga*)((byte*)self + index * 72u);
        }
        return (NORRIRA.Empsl.Runtime.ga*)((byte*)self + 1080);
    }

    /// <summary>
    /// Uses the same flag rules as gum, applied to the list's flag byte at 1156.
    /// </summary>
    internal static void gut(NORRIRA.Empsl.Runtime.gb* self)
    {
        byte* flags = (byte*)self + 1156;
        if ((*flags & 8) != 0)
        {
            guu(self);
            *flags = (byte)(*flags & 247);
        }
        else
        {
            *flags = (byte)(*flags & 253);
        }
    }

    /// <summary>
    /// Uses the same rules as gun: bits 2 and 4 are set only while bit 4 is clear, and the count
    /// always returns to 0.
    /// </summary>
    internal static void guu(NORRIRA.Empsl.Runtime.gb* self)
    {
        byte* flags = (byte*)self + 1156;
        if ((*flags & 4) == 0)
        {
            *flags = (byte)(*flags | 6);
        }
        *(int*)((byte*)self + 1152) = 0;
    }

    /// <summary>
    /// The flag byte at offset 8 is 4 after this reset and 2 after guw stores a value, which is how
    /// ReadAbmValue marks a result as filled.
    /// </summary>
    internal static NORRIRA.Empsl.Runtime.dh* guv(NORRIRA.Empsl.Runtime.dh* self)
    {
        *(double*)self = 0d;
        *((byte*)self + 8) = 4;
        return self;
    }

    internal static void guw(NORRIRA.Empsl.Runtime.dh* self, double value)
    {
        *(double*)self = value;
        *((byte*)self + 8) = 2;
    }

    internal static void guz(std.ep* self, sbyte** _Ptr, sbyte** _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                @delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static void gva(std.ep* self, sbyte** _Ptr)
    {
    }

    internal static sbyte* gvb(sbyte* _Val)
    {
        return _Val;
    }

    internal static sbyte* gvc(uint _Count, sbyte* unused)
    {
        return Allocate(_Count);
    }
}
