static partial class Module1
{
    /// <summary>
    /// Initializes a UmtsSharedStatus in place and returns the same pointer so the call can be
    /// chained. Every scalar is zeroed and the byte just after it is set to 4. That is the same
    /// value the small initializers below (bbb, bbu, bby and others) write into their trailing
    /// byte. The query helpers such as bbp read a trailing byte of 4 as "bit 4 set" and return
    /// false for it.
    /// </summary>
    internal static unsafe norrira.decoder.UmtsSharedStatus* bax(norrira.decoder.UmtsSharedStatus* self)
    {
        *((sbyte*)self + 0) = (sbyte)0;
        *((sbyte*)self + 1) = (sbyte)4;
        *((sbyte*)self + 2) = (sbyte)0;
        *((sbyte*)self + 3) = (sbyte)4;
        *((sbyte*)self + 4) = (sbyte)0;
        *((sbyte*)self + 5) = (sbyte)4;
        *((sbyte*)self + 6) = (sbyte)0;
        *((sbyte*)self + 7) = (sbyte)4;
        *((sbyte*)self + 8) = (sbyte)0;
        *((sbyte*)self + 9) = (sbyte)4;
        *((sbyte*)self + 10) = (sbyte)0;
        *((sbyte*)self + 11) = (sbyte)4;
        *((sbyte*)self + 12) = (sbyte)0;
        *((sbyte*)self + 13) = (sbyte)4;
        *((sbyte*)self + 14) = (sbyte)0;
        *((sbyte*)self + 15) = (sbyte)4;
        *((sbyte*)self + 16) = (sbyte)0;
        *((sbyte*)self + 17) = (sbyte)4;
        *((sbyte*)self + 18) = (sbyte)0;
        *((sbyte*)self + 19) = (sbyte)4;
        *((sbyte*)self + 20) = (sbyte)0;
        *((sbyte*)self + 21) = (sbyte)4;
        *((sbyte*)self + 22) = (sbyte)0;
        *((sbyte*)self + 23) = (sbyte)4;
        *((sbyte*)self + 24) = (sbyte)0;
        *((sbyte*)self + 25) = (sbyte)4;
        *((sbyte*)self + 26) = (sbyte)0;
        *((sbyte*)self + 27) = (sbyte)4;
        *((double*)((sbyte*)self + (int)32)) = 0.0;
        *((sbyte*)self + (int)40) = (sbyte)4;
        *((double*)((sbyte*)self + (int)48)) = 0.0;
        *((sbyte*)self + (int)56) = (sbyte)4;
        *((float*)((sbyte*)self + (int)64)) = 0.0F;
        *((sbyte*)self + (int)68) = (sbyte)4;
        *((sbyte*)self + (int)72) = (sbyte)0;
        *((sbyte*)self + (int)73) = (sbyte)4;
        *((sbyte*)self + (int)74) = (sbyte)0;
        *((sbyte*)self + (int)75) = (sbyte)4;
        *((int*)((sbyte*)self + (int)76)) = 0;
        *((sbyte*)self + (int)80) = (sbyte)4;
        *((int*)((sbyte*)self + (int)84)) = 0;
        *((sbyte*)self + (int)88) = (sbyte)4;
        *((float*)((sbyte*)self + (int)92)) = 0.0F;
        *((sbyte*)self + (int)96) = (sbyte)4;
        *((int*)((sbyte*)self + (int)108)) = 0;
        *((sbyte*)self + (int)112) = (sbyte)4;
        *((short*)((sbyte*)self + (int)116)) = (short)0;
        *((sbyte*)self + (int)118) = (sbyte)4;
        *((short*)((sbyte*)self + (int)120)) = (short)0;
        *((sbyte*)self + (int)122) = (sbyte)4;
        *((int*)((sbyte*)self + (int)124)) = 0;
        *((sbyte*)self + (int)128) = (sbyte)4;
        *((int*)((sbyte*)self + (int)156)) = 0;
        *((sbyte*)self + (int)160) = (sbyte)4;
        // Nested blocks are filled by their own initializers at fixed offsets, and each offset
        // must match the layout or it would overwrite a neighbour. For example, bco writes up to
        // byte 164+84=248, so bcp can start at 252. bcp ends at 252+244=496, just before bcq at
        // 500.
        bco((NORRIRA.Empsl.Runtime.hq*)((sbyte*)self + (int)164));
        bcp((NORRIRA.Empsl.Runtime.hr*)((sbyte*)self + (int)252));
        bcq((NORRIRA.Empsl.Runtime.hs*)((sbyte*)self + (int)500));
        *((int*)((sbyte*)self + (int)604)) = 0;
        *((sbyte*)self + (int)608) = (sbyte)4;
        // bcr ends at 612+2564=3176 and bcs starts at 3180. bcs ends at 3180+1632=4812, and the
        // SpeechStatus part starts at 4816.
        bcr((NORRIRA.Empsl.Runtime.ht*)((sbyte*)self + (int)612));
        bcs((NORRIRA.Empsl.Runtime.hu*)((sbyte*)self + (int)3180));
        bad((norrira.decoder.SpeechStatus*)((sbyte*)self + (int)4816));
        *((sbyte*)self + (int)4888) = (sbyte)0;
        *((sbyte*)self + (int)4889) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Zeroes the five doubles at 0, 16, 32, 48 and 64, each with its trailing byte 8 bytes later
    /// set to 4. It then zeroes the short at 80 and sets byte 82 to 4.
    /// </summary>
    internal static unsafe norrira.decoder.GpsData* bay(norrira.decoder.GpsData* self)
    {
        *((double*)self + 0) = 0.0;
        *((sbyte*)self + 8) = (sbyte)4;
        *((double*)((sbyte*)self + (int)16)) = 0.0;
        *((sbyte*)self + (int)24) = (sbyte)4;
        *((double*)((sbyte*)self + (int)32)) = 0.0;
        *((sbyte*)self + (int)40) = (sbyte)4;
        *((double*)((sbyte*)self + (int)48)) = 0.0;
        *((sbyte*)self + (int)56) = (sbyte)4;
        *((double*)((sbyte*)self + (int)64)) = 0.0;
        *((sbyte*)self + (int)72) = (sbyte)4;
        *((short*)((sbyte*)self + (int)80)) = (short)0;
        *((sbyte*)self + (int)82) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Runs bak on the common prefix first, then the three MTR parts. Those parts live in the block
    /// starting at byte 5372: the measurement part at +0, the serving part at +48 and the neighbour
    /// part at +84. After all parts are done it writes 1 to byte 5368.
    /// </summary>
    internal static unsafe void baz(norrira.mtr.decoder.MtrEmpslStatus* self)
    {
        bak((CommonDecoderStatus*)self);
        norrira.mtr.decoder.MtrEmpslStatus* details = (norrira.mtr.decoder.MtrEmpslStatus*)((sbyte*)self + (int)5372);
        bje((norrira.mtr.decoder.MeasurementStatus*)details);
        blf((norrira.mtr.decoder.ServingStatus*)((sbyte*)details + 48));
        bni((norrira.mtr.decoder.NeighborStatus*)((sbyte*)details + 84));
        *((sbyte*)self + (int)5368) = (sbyte)1;
    }

    /// <summary>
    /// Counterpart of baz that calls bal, bjf, blg and bnj on the same offsets. Unlike baz, it
    /// leaves byte 5368 unchanged.
    /// </summary>
    internal static unsafe void bba(norrira.mtr.decoder.MtrEmpslStatus* self)
    {
        bal((CommonDecoderStatus*)self);
        norrira.mtr.decoder.MtrEmpslStatus* details = (norrira.mtr.decoder.MtrEmpslStatus*)((sbyte*)self + (int)5372);
        bjf((norrira.mtr.decoder.MeasurementStatus*)details);
        blg((norrira.mtr.decoder.ServingStatus*)((sbyte*)details + 48));
        bnj((norrira.mtr.decoder.NeighborStatus*)((sbyte*)details + 84));
    }

    /// <summary>
    /// Zeroes the int at index 9 (byte 36) and sets the trailing byte at 40 to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.he* bbb(NORRIRA.Empsl.Runtime.he* self)
    {
        *((int*)self + 9) = 0;
        *((sbyte*)self + 40) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Updates the int at byte 36 according to the bits of byte 40, where bits 8, 4 and 2 are
    /// tested or changed.
    /// </summary>
    internal static unsafe void bbc(NORRIRA.Empsl.Runtime.he* self)
    {
        byte flags = *((byte*)self + 40);
        // If bit 8 is set, the value is zeroed, bit 4 is forced on and bit 8 is then cleared.
        // Example: 0x08 becomes 0x0E, the value becomes 0, and the byte ends as 0x06. Without bit
        // 8, only bit 2 is cleared and the value is kept, so 0x06 becomes 0x04.
        if (((byte)flags & 8) != 0)
        {
            // Bit 2 is added only together with a missing bit 4. If bit 4 was already set, bit 2
            // keeps whatever state it had.
            if (((byte)flags & 4) == 0)
            {
                *((sbyte*)self + 40) = (sbyte)((byte)flags | 6);
            }
            int zero = 0;
            int* valuePtr = (int*)self + 9;
            *(int*)valuePtr = zero;
            *((sbyte*)self + 40) = (sbyte)((byte)*((byte*)self + 40) & -9);
        }
        else
        {
            *((sbyte*)self + 40) = (sbyte)((byte)flags & -3);
        }
    }

    /// <summary>
    /// Unconditional form of bbc's bit-8 branch. It forces bit 4 on (adding bit 2 only when bit 4
    /// was off) and zeroes the int at byte 36. Bit 8 is left untouched.
    /// </summary>
    internal static unsafe void bbd(NORRIRA.Empsl.Runtime.he* self)
    {
        byte flags = *((byte*)self + 40);
        if (((byte)flags & 4) == 0)
        {
            *((sbyte*)self + 40) = (sbyte)((byte)flags | 6);
        }
        int zero = 0;
        int* valuePtr = (int*)self + 9;
        *(int*)valuePtr = zero;
    }

    /// <summary>
    /// Same pattern for hf: the int at index 5 (byte 20) is zeroed and byte 24 is set to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hf* bbe(NORRIRA.Empsl.Runtime.hf* self)
    {
        *((int*)self + 5) = 0;
        *((sbyte*)self + 24) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Same steps as bbc, applied to hf's value at byte 20 and its byte at 24.
    /// </summary>
    internal static unsafe void bbf(NORRIRA.Empsl.Runtime.hf* self)
    {
        byte flags = *((byte*)self + 24);
        if (((byte)flags & 8) != 0)
        {
            if (((byte)flags & 4) == 0)
            {
                *((sbyte*)self + 24) = (sbyte)((byte)flags | 6);
            }
            int zero = 0;
            int* valuePtr = (int*)self + 5;
            *(int*)valuePtr = zero;
            *((sbyte*)self + 24) = (sbyte)((byte)*((byte*)self + 24) & -9);
        }
        else
        {
            *((sbyte*)self + 24) = (sbyte)((byte)flags & -3);
        }
    }

    /// <summary>
    /// Same steps as bbd for hf: bit 4 is forced on and the int at byte 20 is zeroed.
    /// </summary>
    internal static unsafe void bbg(NORRIRA.Empsl.Runtime.hf* self)
    {
        byte flags = *((byte*)self + 24);
        if (((byte)flags & 4) == 0)
        {
            *((sbyte*)self + 24) = (sbyte)((byte)flags | 6);
        }
        int zero = 0;
        int* valuePtr = (int*)self + 5;
        *(int*)valuePtr = zero;
    }

    /// <summary>
    /// hg keeps its int at index 64 (byte 256) and its trailing byte at 260.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hg* bbh(NORRIRA.Empsl.Runtime.hg* self)
    {
        *((int*)self + 64) = 0;
        *((sbyte*)self + 260) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Same steps as bbc, applied to byte 260 and the int at byte 256.
    /// </summary>
    internal static unsafe void bbi(NORRIRA.Empsl.Runtime.hg* self)
    {
        byte flags = *((byte*)self + 260);
        if (((byte)flags & 8) != 0)
        {
            if (((byte)flags & 4) == 0)
            {
                *((sbyte*)self + 260) = (sbyte)((byte)flags | 6);
            }
            int zero = 0;
            int* valuePtr = (int*)self + 64;
            *(int*)valuePtr = zero;
            *((sbyte*)self + 260) = (sbyte)((byte)*((byte*)self + 260) & -9);
        }
        else
        {
            *((sbyte*)self + 260) = (sbyte)((byte)flags & -3);
        }
    }

    /// <summary>
    /// Same steps as bbd, applied to hg.
    /// </summary>
    internal static unsafe void bbj(NORRIRA.Empsl.Runtime.hg* self)
    {
        byte flags = *((byte*)self + 260);
        if (((byte)flags & 4) == 0)
        {
            *((sbyte*)self + 260) = (sbyte)((byte)flags | 6);
        }
        int zero = 0;
        int* valuePtr = (int*)self + 64;
        *(int*)valuePtr = zero;
    }

    /// <summary>
    /// hh keeps its int at index 4 (byte 16) and its trailing byte at 20.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hh* bbk(NORRIRA.Empsl.Runtime.hh* self)
    {
        *((int*)self + 4) = 0;
        *((sbyte*)self + 20) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Same steps as bbc, applied to byte 20 and the int at byte 16.
    /// </summary>
    internal static unsafe void bbl(NORRIRA.Empsl.Runtime.hh* self)
    {
        byte flags = *((byte*)self + 20);
        if (((byte)flags & 8) != 0)
        {
            if (((byte)flags & 4) == 0)
            {
                *((sbyte*)self + 20) = (sbyte)((byte)flags | 6);
            }
            int zero = 0;
            int* valuePtr = (int*)self + 4;
            *(int*)valuePtr = zero;
            *((sbyte*)self + 20) = (sbyte)((byte)*((byte*)self + 20) & -9);
        }
        else
        {
            *((sbyte*)self + 20) = (sbyte)((byte)flags & -3);
        }
    }

    /// <summary>
    /// Same steps as bbd, applied to hh.
    /// </summary>
    internal static unsafe void bbm(NORRIRA.Empsl.Runtime.hh* self)
    {
        byte flags = *((byte*)self + 20);
        if (((byte)flags & 4) == 0)
        {
            *((sbyte*)self + 20) = (sbyte)((byte)flags | 6);
        }
        int zero = 0;
        int* valuePtr = (int*)self + 4;
        *(int*)valuePtr = zero;
    }

    /// <summary>
    /// hb holds a double at byte 0 and its trailing byte at 8.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hb* bbn(NORRIRA.Empsl.Runtime.hb* self)
    {
        *((double*)self + 0) = 0.0;
        *((sbyte*)self + 8) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// If bit 8 is set, it calls bbq, which changes only bits and not the double, and then clears
    /// bit 8. In every case bit 2 ends cleared. Example: 0x08 becomes 0x0E after bbq, then 0x06,
    /// then 0x04. By contrast, bbc leaves the same input at 0x06.
    /// </summary>
    internal static unsafe void bbo(NORRIRA.Empsl.Runtime.hb* self)
    {
        if (((byte)*((byte*)self + 8) & 8) != 0)
        {
            bbq((NORRIRA.Empsl.Runtime.hb*)self);
            *((sbyte*)self + 8) = (sbyte)((byte)*((byte*)self + 8) & -9);
        }
        *((sbyte*)self + 8) = (sbyte)((byte)*((byte*)self + 8) & -3);
    }

    /// <summary>
    /// Returns true exactly when bit 4 of byte 8 is clear. The right shift by 2 moves that bit to
    /// position 0, and the complement and mask of 1 then invert it. Example: 4 gives false, while 0
    /// or 8 gives true, so a freshly initialized hb reports false.
    /// </summary>
    internal static unsafe bool bbp(NORRIRA.Empsl.Runtime.hb* self)
    {
        bool result = ((int)((uint)(~(int)((byte)*((byte*)self + 8) >> 2)) & 1) != 0);
        return result;
    }

    /// <summary>
    /// If bit 4 is clear, it sets bits 4 and 2 and returns true. Otherwise it returns false and
    /// changes nothing. The result matches what bbp would have returned, and a second call always
    /// returns false.
    /// </summary>
    internal static unsafe bool bbq(NORRIRA.Empsl.Runtime.hb* self)
    {
        bool result;
        byte flags = *((byte*)self + 8);
        if (((byte)flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((sbyte*)self + 8) = (sbyte)((byte)flags | 6);
        }
        return result;
    }

    /// <summary>
    /// hc holds a short at byte 0 and its trailing byte at 2. bbs, bbt and bcu apply the hb steps
    /// to byte 2.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hc* bbr(NORRIRA.Empsl.Runtime.hc* self)
    {
        *((short*)self + 0) = (short)0;
        *((sbyte*)self + 2) = (sbyte)4;
        return self;
    }

    internal static unsafe void bbs(NORRIRA.Empsl.Runtime.hc* self)
    {
        if (((byte)*((byte*)self + 2) & 8) != 0)
        {
            bbt((NORRIRA.Empsl.Runtime.hc*)self);
            *((sbyte*)self + 2) = (sbyte)((byte)*((byte*)self + 2) & -9);
        }
        *((sbyte*)self + 2) = (sbyte)((byte)*((byte*)self + 2) & -3);
    }

    internal static unsafe bool bbt(NORRIRA.Empsl.Runtime.hc* self)
    {
        bool result;
        byte flags = *((byte*)self + 2);
        if (((byte)flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((sbyte*)self + 2) = (sbyte)((byte)flags | 6);
        }
        return result;
    }

    /// <summary>
    /// hd holds an int at byte 0 and its trailing byte at 4. bbv, bbw and bbx mirror bbo, bbp and
    /// bbq on byte 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hd* bbu(NORRIRA.Empsl.Runtime.hd* self)
    {
        *((int*)self + 0) = 0;
        *((sbyte*)self + 4) = (sbyte)4;
        return self;
    }

    internal static unsafe void bbv(NORRIRA.Empsl.Runtime.hd* self)
    {
        if (((byte)*((byte*)self + 4) & 8) != 0)
        {
            bbx((NORRIRA.Empsl.Runtime.hd*)self);
            *((sbyte*)self + 4) = (sbyte)((byte)*((byte*)self + 4) & -9);
        }
        *((sbyte*)self + 4) = (sbyte)((byte)*((byte*)self + 4) & -3);
    }

    internal static unsafe bool bbw(NORRIRA.Empsl.Runtime.hd* self)
    {
        bool result = ((int)((uint)(~(int)((byte)*((byte*)self + 4) >> 2)) & 1) != 0);
        return result;
    }

    internal static unsafe bool bbx(NORRIRA.Empsl.Runtime.hd* self)
    {
        bool result;
        byte flags = *((byte*)self + 4);
        if (((byte)flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((sbyte*)self + 4) = (sbyte)((byte)flags | 6);
        }
        return result;
    }

    /// <summary>
    /// at holds a one-byte value at 0 and its trailing byte at 1. bbz tests bit 4 like bbp, and bca
    /// sets it like bbq.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.at* bby(NORRIRA.Empsl.Runtime.at* self)
    {
        *((sbyte*)self + 0) = (sbyte)0;
        *((sbyte*)self + 1) = (sbyte)4;
        return self;
    }

    internal static unsafe bool bbz(NORRIRA.Empsl.Runtime.at* self)
    {
        bool result = ((int)((uint)(~(int)((byte)*((byte*)self + 1) >> 2)) & 1) != 0);
        return result;
    }

    internal static unsafe bool bca(NORRIRA.Empsl.Runtime.at* self)
    {
        bool result;
        byte flags = *((byte*)self + 1);
        if (((byte)flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((sbyte*)self + 1) = (sbyte)((byte)flags | 6);
        }
        return result;
    }

    /// <summary>
    /// ar uses the same two-byte layout as at. bcc sets bit 4 like bbq, and bcv tests it like bbp.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.ar* bcb(NORRIRA.Empsl.Runtime.ar* self)
    {
        *((sbyte*)self + 0) = (sbyte)0;
        *((sbyte*)self + 1) = (sbyte)4;
        return self;
    }

    internal static unsafe bool bcc(NORRIRA.Empsl.Runtime.ar* self)
    {
        bool result;
        byte flags = *((byte*)self + 1);
        if (((byte)flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((sbyte*)self + 1) = (sbyte)((byte)flags | 6);
        }
        return result;
    }

    /// <summary>
    /// au holds a float at 0 and its trailing byte at 4. bce sets bit 4, and bcw tests it.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.au* bcd(NORRIRA.Empsl.Runtime.au* self)
    {
        *((float*)self + 0) = 0.0F;
        *((sbyte*)self + 4) = (sbyte)4;
        return self;
    }

    internal static unsafe bool bce(NORRIRA.Empsl.Runtime.au* self)
    {
        bool result;
        byte flags = *((byte*)self + 4);
        if (((byte)flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((sbyte*)self + 4) = (sbyte)((byte)flags | 6);
        }
        return result;
    }

    /// <summary>
    /// hi keeps its int at index 5 (byte 20) and its trailing byte at 24. bcg forces bit 4 and
    /// zeroes the value, as bbd does.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hi* bcf(NORRIRA.Empsl.Runtime.hi* self)
    {
        *((int*)self + 5) = 0;
        *((sbyte*)self + 24) = (sbyte)4;
        return self;
    }

    internal static unsafe void bcg(NORRIRA.Empsl.Runtime.hi* self)
    {
        byte flags = *((byte*)self + 24);
        if (((byte)flags & 4) == 0)
        {
            *((sbyte*)self + 24) = (sbyte)((byte)flags | 6);
        }
        int zero = 0;
        int* valuePtr = (int*)self + 5;
        *(int*)valuePtr = zero;
    }

    /// <summary>
    /// hj keeps its int at index 18 (byte 72) and its trailing byte at 76, the same layout that bct
    /// writes for TestCodeDescriptionData.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hj* bch(NORRIRA.Empsl.Runtime.hj* self)
    {
        *((int*)self + 18) = 0;
        *((sbyte*)self + 76) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Zeroes bytes 0 to 4 and sets byte 17 to 4. Bytes 5 to 16 are not written here.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hk* bci(NORRIRA.Empsl.Runtime.hk* self)
    {
        *((sbyte*)self + 0) = (sbyte)0;
        *((sbyte*)self + 1) = (sbyte)0;
        *((sbyte*)self + 2) = (sbyte)0;
        *((sbyte*)self + 3) = (sbyte)0;
        *((sbyte*)self + 4) = (sbyte)0;
        *((sbyte*)self + 17) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Zeroes bytes 0 to 3 and sets byte 4 to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hl* bcj(NORRIRA.Empsl.Runtime.hl* self)
    {
        *((sbyte*)self + 0) = (sbyte)0;
        *((sbyte*)self + 1) = (sbyte)0;
        *((sbyte*)self + 2) = (sbyte)0;
        *((sbyte*)self + 3) = (sbyte)0;
        *((sbyte*)self + 4) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// The leading address part is set up by bai, and then the trailing byte at 16 is set to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hm* bck(NORRIRA.Empsl.Runtime.hm* self)
    {
        bai((norrira.decoder.UmtsStatus_PdpContext_IPv6Address*)self);
        *((sbyte*)self + 16) = (sbyte)4;
        return self;
    }

    internal static unsafe NORRIRA.Empsl.Runtime.hn* bcl(NORRIRA.Empsl.Runtime.hn* self)
    {
        *((int*)self + 0) = 0;
        *((sbyte*)self + 4) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// ho keeps its int at index 2 (byte 8) and its trailing byte at 12.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.ho* bcm(NORRIRA.Empsl.Runtime.ho* self)
    {
        *((int*)self + 2) = 0;
        *((sbyte*)self + 12) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// hp keeps its int at index 6 (byte 24) and its trailing byte at 28.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hp* bcn(NORRIRA.Empsl.Runtime.hp* self)
    {
        *((int*)self + 6) = 0;
        *((sbyte*)self + 28) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Clears 20 four-byte entries, each made of two shorts, covering bytes 0 to 79. It then zeroes
    /// the int at byte 80 and sets byte 84 to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hq* bco(NORRIRA.Empsl.Runtime.hq* self)
    {
        void* entry = (void*)self;
        for (int i = 0; i < 20; i++)
        {
            *((short*)entry + 0) = (short)0;
            *((short*)entry + 1) = (short)0;
            entry = (void*)((sbyte*)entry + (int)4);
        }
        *((int*)self + 20) = 0;
        *((sbyte*)self + 84) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Clears 60 four-byte entries covering bytes 0 to 239. It then zeroes the int at byte 240 and
    /// sets byte 244 to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hr* bcp(NORRIRA.Empsl.Runtime.hr* self)
    {
        void* entry = (void*)self;
        for (int i = 0; i < 60; i++)
        {
            *((short*)entry + 0) = (short)0;
            *((short*)entry + 1) = (short)0;
            entry = (void*)((sbyte*)entry + (int)4);
        }
        *((int*)self + 60) = 0;
        *((sbyte*)self + 244) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Zeroes twelve shorts covering bytes 0 to 23, then the int at byte 24, and sets byte 28 to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hs* bcq(NORRIRA.Empsl.Runtime.hs* self)
    {
        *((short*)self + 0) = (short)0;
        *((short*)self + 1) = (short)0;
        *((short*)self + 2) = (short)0;
        *((short*)self + 3) = (short)0;
        *((short*)self + 4) = (short)0;
        *((short*)self + 5) = (short)0;
        *((short*)self + 6) = (short)0;
        *((short*)self + 7) = (short)0;
        *((short*)self + 8) = (short)0;
        *((short*)self + 9) = (short)0;
        *((short*)self + 10) = (short)0;
        *((short*)self + 11) = (short)0;
        *((int*)self + 6) = 0;
        *((sbyte*)self + 28) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Visits 32 elements with a stride of 80 bytes. In each element it writes only the int at
    /// 72+80i and the trailing byte at 76+80i; for i=31 these are 2552 and 2556. Finally it zeroes
    /// the int at 2560 and sets byte 2564 to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.ht* bcr(NORRIRA.Empsl.Runtime.ht* self)
    {
        NORRIRA.Empsl.Runtime.ht* entry;
        // Starting the pointer at 76 lets each step write the trailing byte at offset 0 and reach
        // the int by subtracting 4.
        entry = (NORRIRA.Empsl.Runtime.ht*)((sbyte*)self + (int)76);
        for (int i = 0; i < 32; i++)
        {
            *((int*)((sbyte*)entry - (int)4)) = 0;
            *((sbyte*)entry + 0) = (sbyte)4;
            entry = (NORRIRA.Empsl.Runtime.ht*)((sbyte*)entry + (int)80);
        }
        *((int*)self + 640) = 0;
        *((sbyte*)self + 2564) = (sbyte)4;
        return self;
    }

    /// <summary>
    /// Initializes 11 contexts of 148 bytes each through baj, covering bytes 0 to 1627. It then
    /// zeroes the int at index 407 (byte 1628) and sets byte 1632 to 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.hu* bcs(NORRIRA.Empsl.Runtime.hu* self)
    {
        void* context = (void*)self;
        for (int i = 0; i < 11; i++)
        {
            baj((norrira.decoder.UmtsStatus_PdpContext*)context);
            context = (void*)((sbyte*)context + (int)148);
        }
        *((int*)self + 407) = 0;
        *((sbyte*)self + 1632) = (sbyte)4;
        return self;
    }

    internal static unsafe norrira.decoder.TestCodeDescriptionData* bct(norrira.decoder.TestCodeDescriptionData* self)
    {
        *((int*)self + 18) = 0;
        *((sbyte*)self + 76) = (sbyte)4;
        return self;
    }

    internal static unsafe bool bcu(NORRIRA.Empsl.Runtime.hc* self)
    {
        bool result = ((int)((uint)(~(int)((byte)*((byte*)self + 2) >> 2)) & 1) != 0);
        return result;
    }

    internal static unsafe bool bcv(NORRIRA.Empsl.Runtime.ar* self)
    {
        bool result = ((int)((uint)(~(int)((byte)*((byte*)self + 1) >> 2)) & 1) != 0);
        return result;
    }

    internal static unsafe bool bcw(NORRIRA.Empsl.Runtime.au* self)
    {
        bool result = ((int)((uint)(~(int)((byte)*((byte*)self + 4) >> 2)) & 1) != 0);
        return result;
    }

    /// <summary>
    /// Stores statusUpdated in byte 0 and clears byte 1.
    /// </summary>
    internal static unsafe MtrStatusUpdaterReturnValue* bcz(MtrStatusUpdaterReturnValue* self, bool statusUpdated)
    {
        *((bool*)self + 0) = statusUpdated;
        *((sbyte*)self + 1) = (sbyte)0;
        return self;
    }

    /// <summary>
    /// Stores the millisecond count as its raw 32-bit pattern. A value above int.MaxValue becomes a
    /// negative int, but its bits are unchanged.
    /// </summary>
    internal static unsafe empslutil.TimeStamp* bda(empslutil.TimeStamp* self, uint timeStampInMs)
    {
        *((int*)self + 0) = (int)timeStampInMs;
        return self;
    }

    /// <summary>
    /// Returns true when less than validTimeDifference_ms has passed since lastValidTime_ms. If
    /// either time is uint.MaxValue, elapsed time counts as 0, so the result is true for any
    /// nonzero window. A window of 0 always gives false.
    /// </summary>
    internal static bool bdb(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint elapsed_ms;
        if ((uint)lastValidTime_ms == 4294967295U)
        {
            elapsed_ms = 0U;
        }
        else if ((uint)newTime_ms == 4294967295U)
        {
            elapsed_ms = 0U;
        }
        else
        {
            uint difference_ms;
            // A new time smaller than the last one is treated as a wrap past the end of a day.
            if (newTime_ms >= (uint)lastValidTime_ms)
            {
                difference_ms = (uint)newTime_ms - (uint)lastValidTime_ms;
            }
            else
            {
                // Unsigned subtraction wraps modulo 2^32, and adding 86400000 (the number of
                // milliseconds in 24 hours) gives the forward distance. Example: new 1000 and last
                // 86399000 give 2000.
                difference_ms = (uint)newTime_ms - (uint)lastValidTime_ms + 86400000U;
            }
            elapsed_ms = difference_ms;
        }
        return (elapsed_ms < (uint)validTimeDifference_ms) ? true : false;
    }

    internal static unsafe void bdh(norrira.mtr.decoder.MtrStatusUpdater.Impl* self)
    {
    }

    internal static unsafe void bdi(norrira.mtr.decoder.MtrStatusUpdater.Impl* self)
    {
    }

    /// <summary>
    /// Releases the Impl owned by this updater through bdq.
    /// </summary>
    internal static unsafe void bdl(norrira.mtr.decoder.MtrStatusUpdater* self)
    {
        bdq((std.ia*)self);
    }

    internal static unsafe void bdm(norrira.mtr.decoder.MtrStatusUpdater* self)
    {
    }

    internal static unsafe void bdn(norrira.mtr.decoder.MtrStatusUpdater* self)
    {
    }

    /// <summary>
    /// Forwards to bdj with the Impl pointer stored in the first word of self. The result is
    /// written into the caller's returnValue buffer, and that same pointer is returned.
    /// </summary>
    internal static unsafe MtrStatusUpdaterReturnValue* bdo(norrira.mtr.decoder.MtrStatusUpdater* self, MtrStatusUpdaterReturnValue* returnValue, norrira.mtr.decoder.MtrEmpslStatus* status, NORRIRA.Empsl.Runtime.Log* log)
    {
        bdj(*(norrira.mtr.decoder.MtrStatusUpdater.Impl**)self, returnValue, status, log);
        return returnValue;
    }

    /// <summary>
    /// Stores the Impl pointer in the first word as a 32-bit int, which is where bdq, bdr and bed
    /// read it back.
    /// </summary>
    internal static unsafe std.ia* bdp(std.ia* self, norrira.mtr.decoder.MtrStatusUpdater.Impl* _Ptr)
    {
        *((int*)self + 0) = unchecked((int)(norrira.mtr.decoder.MtrStatusUpdater.Impl*)_Ptr);
        return self;
    }

    /// <summary>
    /// Reads the stored Impl pointer and skips a null one. Otherwise it runs beb on the Impl first
    /// and only then frees its memory.
    /// </summary>
    internal static unsafe void bdq(std.ia* self)
    {
        norrira.mtr.decoder.MtrStatusUpdater.Impl* impl = *(norrira.mtr.decoder.MtrStatusUpdater.Impl**)self;
        if ((unchecked((uint)impl)) != 0U)
        {
            beb((norrira.mtr.decoder.MtrStatusUpdater.Impl*)impl);
            delete((void*)impl);
        }
    }

    /// <summary>
    /// Returns the stored Impl pointer and leaves ownership with self.
    /// </summary>
    internal static unsafe norrira.mtr.decoder.MtrStatusUpdater.Impl* bdr(std.ia* self)
    {
        return *(norrira.mtr.decoder.MtrStatusUpdater.Impl**)self;
    }

    /// <summary>
    /// Zeroes both words first, then stores bfm's result in the first word; the second word stays
    /// 0. bee, beq, bfb and bfi follow the same steps.
    /// </summary>
    internal static unsafe std.hz* bds(std.hz* self)
    {
        *((int*)self + 0) = 0;
        *((int*)self + 1) = 0;
        *((int*)self + 0) = (int)bfm((std.im*)self);
        return self;
    }

    /// <summary>
    /// Copies the first word of self, which the constructors fill from bfm, into the iterator.
    /// </summary>
    internal static unsafe std.ic* bdv(std.ib* self, std.ic* iterator)
    {
        *((int*)iterator + 0) = *(int*)self;
        return iterator;
    }

    /// <summary>
    /// Two iterators are equal when their first words, the stored node pointers, are equal. bdy
    /// returns the negation.
    /// </summary>
    internal static unsafe bool bdx(std.hy* self, std.hy* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe bool bdy(std.hy* self, std.hy* _Right)
    {
        return (*(int*)self != *(int*)_Right) ? true : false;
    }

    /// <summary>
    /// Always runs beb, but frees the memory only when bit 1 of deleteFlags is set. The pointer is
    /// returned either way and must not be dereferenced once it has been freed.
    /// </summary>
    internal static unsafe void* bdz(norrira.mtr.decoder.MtrStatusUpdater.Impl* self, uint deleteFlags)
    {
        beb((norrira.mtr.decoder.MtrStatusUpdater.Impl*)self);
        if (((uint)deleteFlags & 1U) != 0U)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Frees the block whose pointer is stored in the first word. bec and bel do the same.
    /// </summary>
    internal static unsafe void bea(std.ih* self)
    {
        delete(*(void**)self);
    }

    internal static unsafe void bec(std.ii* self)
    {
        delete(*(void**)self);
    }

    /// <summary>
    /// Same read as bdr: it returns the stored Impl without transferring it.
    /// </summary>
    internal static unsafe norrira.mtr.decoder.MtrStatusUpdater.Impl* bed(std.ia* self)
    {
        return *(norrira.mtr.decoder.MtrStatusUpdater.Impl**)self;
    }

    internal static unsafe std.ib* bee(std.ib* self, std.ij* _Parg, std.ik* _Al)
    {
        *((int*)self + 0) = 0;
        *((int*)self + 1) = 0;
        *((int*)self + 0) = (int)bfm((std.im*)self);
        return self;
    }

    /// <summary>
    /// Frees a chain of nodes. Starting at _Rootnode and while the node's byte 13 is zero, it
    /// recursively frees the nodes linked at offset 8, follows the link at offset 0 and deletes the
    /// current node. Recursion grows only along the offset-8 links. The node whose byte 13 is
    /// nonzero ends the loop and is not deleted.
    /// </summary>
    internal static unsafe void bef(std.ib* self, std.il* _Rootnode)
    {
        std.il* _Trynode = (std.il*)_Rootnode;
        if (*((sbyte*)_Rootnode + 13) == 0)
        {
            do
            {
                bef((std.ib*)self, (std.il*)*((int*)_Trynode + 2));
                _Trynode = (std.il*)*(int*)_Trynode;
                delete((void*)_Rootnode);
                _Rootnode = (std.il*)_Trynode;
            }
            while (*((sbyte*)_Trynode + 13) == 0);
        }
    }

    /// <summary>
    /// Returns the node pointer stored in the first word. beh and bei return the addresses of that
    /// node's link fields at +8 and +4, the same fields that bex and bew expose.
    /// </summary>
    internal static unsafe std.il** beg(std.ib* self)
    {
        return *(std.il***)self;
    }

    internal static unsafe std.il** beh(std.ib* self)
    {
        return (std.il**)(*(sbyte**)self + 8);
    }

    internal static unsafe std.il** bei(std.ib* self)
    {
        return (std.il**)(*(sbyte**)self + 4);
    }

    internal static unsafe std.ik* bek(std.ik* self)
    {
        return self;
    }

    internal static unsafe void bel(std.im* self)
    {
        delete(*(void**)self);
    }

    /// <summary>
    /// Stores only the node pointer; the list argument is not used. bez and bff do the same.
    /// </summary>
    internal static unsafe std.ic* bem(std.ic* self, std.il* _Pnode, std.io* _Plist)
    {
        *((int*)self + 0) = (int)((std.il*)_Pnode);
        return self;
    }

    /// <summary>
    /// Delegates to bfa on the same storage and returns self.
    /// </summary>
    internal static unsafe std.hy* ben(std.hy* self)
    {
        bfa((std.ip*)self);
        return self;
    }

    internal static unsafe std.il* beo(std.ip* self)
    {
        return *(std.il**)self;
    }

    internal static unsafe std.ih* beq(std.ih* self, std.ij* arg, std.ik* _Al)
    {
        *((int*)self + 0) = 0;
        *((int*)self + 1) = 0;
        *((int*)self + 0) = (int)bfm((std.im*)self);
        return self;
    }

    /// <summary>
    /// Frees a single node. bet and bfd likewise ignore the count and free one block.
    /// </summary>
    internal static unsafe void ber(std.im* self, std.il* _Pnode)
    {
        delete((void*)_Pnode);
    }

    /// <summary>
    /// Returns the allocator argument unchanged, without reading self.
    /// </summary>
    internal static unsafe std.ir* bes(std.im* self, std.ir* allocator)
    {
        return allocator;
    }

    internal static unsafe void bet(std.ir* self, std.il* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns the address of byte 13, the byte that bef tests to stop freeing.
    /// </summary>
    internal static unsafe sbyte* beu(std.il* _Pnode)
    {
        return (sbyte*)_Pnode + 13;
    }

    /// <summary>
    /// Node layout: links at offsets 0, 4 and 8, a byte at 12 (see bfk), a byte at 13, and the
    /// stored value from 16.
    /// </summary>
    internal static unsafe std.il** bev(std.il* _Pnode)
    {
        return (std.il**)_Pnode;
    }

    internal static unsafe std.il** bew(std.il* _Pnode)
    {
        return (std.il**)((sbyte*)_Pnode + 4);
    }

    internal static unsafe std.il** bex(std.il* _Pnode)
    {
        return (std.il**)((sbyte*)_Pnode + 8);
    }

    internal static unsafe std.ig* bey(std.il* _Pnode)
    {
        return (std.ig*)((sbyte*)_Pnode + 16);
    }

    internal static unsafe std.hy* bez(std.hy* self, std.il* _Pnode, std.io* _Plist)
    {
        *((int*)self + 0) = (int)((std.il*)_Pnode);
        return self;
    }

    internal static unsafe std.ii* bfb(std.ii* self, std.ik* _Al)
    {
        *((int*)self + 0) = 0;
        *((int*)self + 1) = 0;
        *((int*)self + 0) = (int)bfm((std.im*)self);
        return self;
    }

    internal static unsafe std.ir* bfc(std.ir* self)
    {
        return self;
    }

    internal static unsafe void bfd(std.it* self, std.il* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ip* bff(std.ip* self, std.il* _Pnode, std.io* _Plist)
    {
        *((int*)self + 0) = (int)((std.il*)_Pnode);
        return self;
    }

    internal static unsafe std.im* bfi(std.im* self, std.ik* allocator)
    {
        *((int*)self + 0) = 0;
        *((int*)self + 1) = 0;
        *((int*)self + 0) = (int)bfm((std.im*)self);
        return self;
    }

    internal static unsafe std.it* bfj(std.it* self)
    {
        return self;
    }

    internal static unsafe sbyte* bfk(std.il* _Pnode)
    {
        return (sbyte*)_Pnode + 12;
    }

    /// <summary>
    /// Zeroes both words without calling bfm, unlike the constructors above.
    /// </summary>
    internal static unsafe std.io* bfn(std.io* self)
    {
        *((int*)self + 0) = 0;
        *((int*)self + 1) = 0;
        return self;
    }
}
