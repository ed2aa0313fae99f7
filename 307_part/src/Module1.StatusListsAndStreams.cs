internal partial class Module1
{
    /// <summary>
    /// Calls csp on the SpeechStatus sub-object that starts 4816 bytes into self, converting
    /// codecIndex through int to AmrCodec. It returns the caller-supplied result buffer, so the
    /// call can be used inline.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.ha* cws(norrira.decoder.UmtsSharedStatus* self, NORRIRA.Empsl.Runtime.ha* result, uint codecIndex)
    {
        csp((norrira.decoder.SpeechStatus*)((byte*)self + 4816), result, (norrira.decoder.speech.AmrCodec)(int)codecIndex);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cwt(norrira.decoder.UmtsSharedStatus* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool compressedModeActive)
    {
        // Stores 1 for true and 0 for false in the at field at offset 72, and returns bjn's result
        // unchanged.
        return bjn((NORRIRA.Empsl.Runtime.at*)((byte*)self + 72), (byte)(compressedModeActive ? 1 : 0));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cwu(norrira.decoder.UmtsSharedStatus* self, byte tgmp)
    {
        // The at field keeps its value byte at offset 74 and its flag byte at 75, the layout bjt
        // writes. A tgmp of 1 or 5 drives the value toward 0, and any other tgmp drives it to 1.
        byte* flag = (byte*)self + 74;
        if (tgmp == 1 || tgmp == 5)
        {
            // Returns false and leaves the field untouched when flag bit 0x04 is clear and the
            // stored value is already 1. For example, value 1 with flags 0x02 returns false, while
            // value 1 with flags 0x04 reaches bjn and writes 0.
            if ((*(flag + 1) & 4) == 0 && *flag == 1) return false;
            return bjn((NORRIRA.Empsl.Runtime.at*)flag, 0);
        }

        return bjn((NORRIRA.Empsl.Runtime.at*)flag, 1);
    }

    internal static unsafe void cwv(norrira.decoder.UmtsSharedStatus* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool positionValid)
    {
    }

    /// <summary>
    /// Computes the haversine great-circle distance between (latitude, longitude) and (latitude2,
    /// longitude2), all given in degrees. The result is stored as a float at offset 92 with flag
    /// byte 2 at offset 96, the same value-then-flag shape bjp writes.
    /// </summary>
    internal static unsafe void cww(norrira.decoder.UmtsSharedStatus* self, double latitude, double longitude, double latitude2, double longitude2)
    {
        double haversine, sinHalfDeltaLongitude, latitude2Radians;
        // Converts degrees to radians using the pi constant 3.1415926. Each difference is halved
        // before sin is applied, as the haversine formula requires.
        double latitudeRadians = latitude * 3.1415926 / 180.0;
        latitude2Radians = latitude2 * 3.1415926 / 180.0;
        double sinHalfDeltaLatitude, deltaLatitude;
        deltaLatitude = latitudeRadians - latitude2Radians;
        double deltaLongitude = (longitude - longitude2) * 3.1415926 / 180.0;
        sinHalfDeltaLongitude = System.Math.Sin(deltaLongitude * 0.5);
        sinHalfDeltaLatitude = System.Math.Sin(deltaLatitude * 0.5);
        // The longitude term is scaled by the cosines of both latitudes. Swapping the two points
        // gives the same result, because the halved differences are squared.
        double longitudeTerm = System.Math.Cos(latitude2Radians) * System.Math.Cos(latitudeRadians) * sinHalfDeltaLongitude * sinHalfDeltaLongitude;
        // h stays in [0,1], and 2·atan2(√h, √(1−h)) is the central angle in radians, which is then
        // multiplied by 6367450.0. Example: (0,0) to (0,1) gives Δlon 0.0174533 rad, h ≈
        // 7.6154e-5, angle ≈ 0.0174533, and a stored value of about 111132.
        haversine = sinHalfDeltaLatitude * sinHalfDeltaLatitude + longitudeTerm;
        *(float*)((byte*)self + 92) = (float)(System.Math.Atan2(System.Math.Sqrt(haversine), System.Math.Sqrt(1.0 - haversine)) * 2.0 * 6367450.0);
        *(sbyte*)((byte*)self + 92 + 4) = 2;
    }

    /// <summary>
    /// Puts one character back before the position dih returns. It fails with -1 when that pointer
    /// is null or not above the one dhm returns; otherwise dia(-1) steps it back.
    /// </summary>
    internal static unsafe int cxc(std.az* self, int _Meta)
    {
        if (dih((std.bu*)self) != null && dih((std.bu*)self) > dhm((std.bu*)self))
        {
            // -1 means no character: nothing is compared or written, and the method returns 0
            // instead of -1 so that success stays distinguishable from failure.
            if (_Meta != -1)
            {
                sbyte* previous = dih((std.bu*)self) - 1;
                // With bit 0x02 of the int at offset 60 set, a character that differs from the
                // byte already at the earlier position is refused. Example: previous byte 'a' and
                // _Meta 'b' return -1 and the position does not move. With the bit clear, the byte
                // is overwritten.
                if ((sbyte)_Meta != *previous && (*(int*)((byte*)self + 60) & 2) != 0) return -1;
            }

            // The position moves only after every check has passed, so a refusal leaves it
            // unchanged.
            dia((std.bu*)self, -1);
            if (_Meta != -1)
            {
                *dih((std.bu*)self) = (sbyte)_Meta;
            }

            return (_Meta == -1) ? 0 : _Meta;
        }

        return -1;
    }

    /// <summary>
    /// Reads the byte at dih's position without moving it, returned as 0..255 so that no data byte
    /// can equal the -1 failure value.
    /// </summary>
    internal static unsafe int cxd(std.az* self)
    {
        if (dih((std.bu*)self) == null) return -1;
        // Fast path: the position is below the bound dho returns, so a byte is available.
        if (dih((std.bu*)self) < dho((std.bu*)self)) return (byte)*dih((std.bu*)self);
        // The pointer at offset 56 is a high mark that may lie beyond the current bound, which
        // lets bytes already stored past that bound become readable.
        sbyte** seekHigh = (sbyte**)((byte*)self + 56);
        // Extending the bound requires bit 0x04 at offset 60 to be clear and dib to return
        // non-null. In addition, either dib's pointer or the mark must lie beyond the current
        // position.
        if ((*(int*)((byte*)self + 60) & 4) == 0 && dib((std.bu*)self) != null
            && (dib((std.bu*)self) > dih((std.bu*)self) || *seekHigh > dih((std.bu*)self)))
        {
            // The mark is first raised to dib's pointer if it is lower. dhp then keeps dhm's and
            // dih's pointers and uses the mark as the new bound, before the byte is read.
            if (*seekHigh < dib((std.bu*)self)) *seekHigh = dib((std.bu*)self);
            dhp((std.bu*)self, dhm((std.bu*)self), dih((std.bu*)self), *seekHigh);
            return (byte)*dih((std.bu*)self);
        }

        // A null position, a blocked extension, or nothing beyond the position all yield -1.
        return -1;
    }

    /// <summary>
    /// Zeroes the ints at offsets 16 and 20 before azt and axk run. They therefore see a state that
    /// cxj reports as empty and that dak treats as inline storage (the offset-20 value is below
    /// 16). _Ptr and _Count then go to axk.
    /// </summary>
    internal static unsafe std.am* ava(std.am* self, sbyte* _Ptr, uint _Count)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        azt(self, false, 0u);
        axk(self, _Ptr, _Count);
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cxj(std.am* self)
    {
        // Reports empty exactly when the int at offset 16 is zero, the field ava clears first.
        return *(int*)((byte*)self + 16) == 0;
    }

    internal static unsafe long cxk(std.ba* self)
    {
        // Adds the long at offset 8 to the long at offset 0; for example, 100 and 24 give 124.
        return *(long*)((byte*)self + 8) + *(long*)self;
    }

    /// <summary>
    /// Memory is freed only when bit 0x01 at offset 60 is set, by deleting the pointer dhm returns.
    /// All pointers are nulled through dhp and dhr in every case.
    /// </summary>
    internal static unsafe void cxn(std.az* self)
    {
        if ((*(int*)((byte*)self + 60) & 1) != 0)
        {
            if (dib((std.bu*)self) != null) dhq((std.bu*)self);
            else dho((std.bu*)self);
            dhm((std.bu*)self);
            delete((void*)dhm((std.bu*)self));
        }

        // Nulling happens after any delete, and also when no delete ran, so both paths end with
        // null pointers.
        dhp((std.bu*)self, null, null, null);
        dhr((std.bu*)self, null, null);
        *(int*)((byte*)self + 56) = 0;
        *(int*)((byte*)self + 60) &= -2;
    }

    /// <summary>
    /// Sets state bits from the absence of mode bits 0x01 (giving 4) and 0x02 (giving 2), and
    /// carries 0x08 over while mapping 0x04 to 16. Examples: _Mode 0 → 6, 3 → 0, 8 → 14, 4 → 22.
    /// State values 2 and 4 are the bits cxc and cxd test at offset 60.
    /// </summary>
    internal static unsafe int cxp(std.az* self, int _Mode)
    {
        int state = 0;
        state = (((_Mode & 1) == 0) ? 4 : 0);
        if ((_Mode & 2) == 0) state |= 2;
        if ((_Mode & 8) != 0) state |= 8;
        if ((_Mode & 0x04) != 0) state |= 16;
        return state;
    }

    /// <summary>
    /// Resets an ha to int 0 with flag byte 0x04 and returns self.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.ha* cxq(NORRIRA.Empsl.Runtime.ha* self)
    {
        *(int*)self = 0;
        *(sbyte*)((byte*)self + 4) = 4;
        return self;
    }

    /// <summary>
    /// Stores the pointer and the flag byte as given, replacing any earlier flag bits rather than
    /// merging them.
    /// </summary>
    internal static unsafe void cxr(NORRIRA.Empsl.Runtime.ha* self, sbyte* value, byte flags)
    {
        *(sbyte**)self = value;
        *((byte*)self + 4) = flags;
    }

    /// <summary>
    /// Writes the value byte first and the flags byte second, the layout cwu reads at offsets 74
    /// and 75.
    /// </summary>
    internal static unsafe void bjt(NORRIRA.Empsl.Runtime.at* self, byte value, byte flags)
    {
        *(byte*)self = value;
        *((byte*)self + 1) = flags;
    }

    /// <summary>
    /// Writes the float value followed by flag byte 2, replacing all earlier flag bits; cww writes
    /// the same pair at offsets 92 and 96.
    /// </summary>
    internal static unsafe void bjp(NORRIRA.Empsl.Runtime.au* self, float value)
    {
        *(float*)self = value;
        *(sbyte*)((byte*)self + 4) = 2;
    }

    internal static unsafe void cxs(NORRIRA.Empsl.Runtime.au* self)
    {
        // When bit 0x08 is set, bce runs first and then the bit is cleared. Bit 0x02 is cleared in
        // every case, so both bits end up off.
        if ((*((byte*)self + 4) & 8) != 0)
        {
            bce(self);
            *((byte*)self + 4) &= 247;
        }

        *((byte*)self + 4) &= 253;
    }

    internal static unsafe byte cxt(NORRIRA.Empsl.Runtime.hi* self)
    {
        return *((byte*)self + 24);
    }

    internal static unsafe uint cxu(NORRIRA.Empsl.Runtime.hi* self)
    {
        return (uint)(*(int*)((byte*)self + 20));
    }

    /// <summary>
    /// An index below the count at offset 20, with flag bit 0x04 clear, yields that byte. Anything
    /// else yields the spare byte at offset 16, so a usable address inside the object is always
    /// returned. Example: with count 3, index 2 gives self+2 and index 3 gives self+16.
    /// </summary>
    internal static unsafe byte* cxv(NORRIRA.Empsl.Runtime.hi* self, uint index)
    {
        if ((index < (uint)(*(int*)((byte*)self + 20))) &&
          ((*((byte*)self + 24) & 4) == 0))
        {
            return (byte*)self + (int)index;
        }

        return (byte*)self + 16;
    }

    /// <summary>
    /// Branches on bit 0x08. If it is set: bits 0x02|0x04 are added unless 0x04 is already set, the
    /// count goes to 0, and 0x08 is cleared. If not, only 0x02 is cleared and the count is kept.
    /// Traces: 0x08 → 0x06, 0x0C → 0x04, 0x02 → 0x00.
    /// </summary>
    internal static unsafe void cxw(NORRIRA.Empsl.Runtime.hi* self)
    {
        var flags = *((byte*)self + 24);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *((byte*)self + 24) = (byte)(flags | 6);
            }

            *(int*)((byte*)self + 20) = 0;
            *((byte*)self + 24) &= 247;
        }
        else
        {
            *((byte*)self + 24) = (byte)(flags & 253);
        }
    }

    internal static unsafe byte cxx(NORRIRA.Empsl.Runtime.hj* self)
    {
        return *((byte*)self + 76);
    }

    internal static unsafe uint cxy(NORRIRA.Empsl.Runtime.hj* self)
    {
        return (uint)(*(int*)((byte*)self + 72));
    }

    /// <summary>
    /// Follows cxv's bound rules with one-byte elements, the count at offset 72, flags at 76, and
    /// the spare byte at 69.
    /// </summary>
    internal static unsafe sbyte* cxz(NORRIRA.Empsl.Runtime.hj* self, uint index)
    {
        if ((index < (uint)(*(int*)((byte*)self + 72))) &&
          ((*((byte*)self + 76) & 4) == 0))
        {
            return (sbyte*)self + (int)index;
        }

        return (sbyte*)self + 69;
    }

    /// <summary>
    /// Applies the same flag transitions as cxw to the flag byte at offset 76.
    /// </summary>
    internal static unsafe void cya(NORRIRA.Empsl.Runtime.hj* self)
    {
        var flags = *((byte*)self + 76);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *((byte*)self + 76) = (byte)(flags | 6);
            }

            *(int*)((byte*)self + 72) = 0;
            *((byte*)self + 76) &= 247;
        }
        else
        {
            *((byte*)self + 76) = (byte)(flags & 253);
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cyb(NORRIRA.Empsl.Runtime.hj* self)
    {
        // True only while flag bit 0x04 is clear: shifting, inverting and masking isolates that
        // bit. Example: 0x06 gives false and 0x02 gives true.
        bool result = ((~(*((byte*)self + 76) >> 2)) & 1) != 0;

        return result;
    }

    /// <summary>
    /// Unlike cya, this empties the list whatever bit 0x08 holds. It adds 0x02|0x04 unless 0x04 is
    /// set, then zeroes the count; for example, 0x00 becomes 0x06.
    /// </summary>
    internal static unsafe void cyc(NORRIRA.Empsl.Runtime.hj* self)
    {
        var flags = *((byte*)self + 76);
        if ((flags & 4) == 0)
        {
            *((byte*)self + 76) = (byte)(flags | 6);
        }

        *(int*)((byte*)self + 72) = 0;
    }

    internal static unsafe byte cye(NORRIRA.Empsl.Runtime.hk* self)
    {
        return *((byte*)self + 17);
    }

    /// <summary>
    /// Traces 0x08 through cyh (0x0E), then through the clearing of 0x08 (0x06) and of 0x02 (0x04),
    /// after which cyg returns false. The list clearers, by contrast, leave 0x02 set.
    /// </summary>
    internal static unsafe void cyf(NORRIRA.Empsl.Runtime.hk* self)
    {
        if ((*((byte*)self + 17) & 8) != 0)
        {
            cyh(self);
            *((byte*)self + 17) &= 247;
        }

        *((byte*)self + 17) &= 253;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cyg(NORRIRA.Empsl.Runtime.hk* self)
    {
        bool result = ((~(*((byte*)self + 17) >> 2)) & 1) != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cyh(NORRIRA.Empsl.Runtime.hk* self)
    {
        bool result;
        // Returns false and changes nothing if 0x04 is already set. Otherwise it ORs in 0x02|0x04
        // and returns true, so a repeated call returns false.
        var flags = *((byte*)self + 17);
        if ((flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((byte*)self + 17) = (byte)(flags | 6);
        }

        return result;
    }

    internal static unsafe byte cyj(NORRIRA.Empsl.Runtime.hl* self)
    {
        return *((byte*)self + 4);
    }

    internal static unsafe void cyk(NORRIRA.Empsl.Runtime.hl* self)
    {
        // Follows the same steps as cyf, on the flag byte at offset 4 and through cym.
        if ((*((byte*)self + 4) & 8) != 0)
        {
            cym(self);
            *((byte*)self + 4) &= 247;
        }

        *((byte*)self + 4) &= 253;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cyl(NORRIRA.Empsl.Runtime.hl* self)
    {
        bool result = ((~(*((byte*)self + 4) >> 2)) & 1) != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cym(NORRIRA.Empsl.Runtime.hl* self)
    {
        bool result;
        // Behaves like cyh, on the flag byte at offset 4.
        var flags = *((byte*)self + 4);
        if ((flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((byte*)self + 4) = (byte)(flags | 6);
        }

        return result;
    }

    internal static unsafe byte cyo(NORRIRA.Empsl.Runtime.hm* self)
    {
        return *((byte*)self + 16);
    }

    internal static unsafe void cyp(NORRIRA.Empsl.Runtime.hm* self)
    {
        // Follows the same steps as cyf, on the flag byte at offset 16 and through cyr.
        if ((*((byte*)self + 16) & 8) != 0)
        {
            cyr(self);
            *((byte*)self + 16) &= 247;
        }

        *((byte*)self + 16) &= 253;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cyq(NORRIRA.Empsl.Runtime.hm* self)
    {
        bool result = ((~(*((byte*)self + 16) >> 2)) & 1) != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cyr(NORRIRA.Empsl.Runtime.hm* self)
    {
        bool result;
        // Behaves like cyh, on the flag byte at offset 16.
        var flags = *((byte*)self + 16);
        if ((flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((byte*)self + 16) = (byte)(flags | 6);
        }

        return result;
    }

    internal static unsafe void cys(NORRIRA.Empsl.Runtime.hn* self)
    {
        // Follows the same steps as cyf, on the flag byte at offset 4 and through cyt.
        if ((*((byte*)self + 4) & 8) != 0)
        {
            cyt(self);
            *((byte*)self + 4) &= 247;
        }

        *((byte*)self + 4) &= 253;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cyt(NORRIRA.Empsl.Runtime.hn* self)
    {
        bool result;
        // Behaves like cyh, on the flag byte at offset 4.
        var flags = *((byte*)self + 4);
        if ((flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *((byte*)self + 4) = (byte)(flags | 6);
        }

        return result;
    }

    /// <summary>
    /// Writes a short value followed by a flag byte at offset 2.
    /// </summary>
    internal static unsafe void cyu(NORRIRA.Empsl.Runtime.hc* self, short value, byte flags)
    {
        *(short*)self = value;
        *((byte*)self + 2) = flags;
    }

    internal static unsafe short cyv(NORRIRA.Empsl.Runtime.hc* self)
    {
        return *(short*)self;
    }

    internal static unsafe byte cyw(NORRIRA.Empsl.Runtime.hp* self)
    {
        return *((byte*)self + 28);
    }

    internal static unsafe uint cyx(NORRIRA.Empsl.Runtime.hp* self)
    {
        return (uint)(*(int*)((byte*)self + 24));
    }

    /// <summary>
    /// Elements are 4-byte ints, and the multiply runs only after the bound check. Example: count 4
    /// and index 3 give offset 12; a failed check gives the spare int at 20, just before the count
    /// at 24.
    /// </summary>
    internal static unsafe int* cyy(NORRIRA.Empsl.Runtime.hp* self, uint index)
    {
        if ((index < (uint)(*(int*)((byte*)self + 24))) &&
          ((*((byte*)self + 28) & 4) == 0))
        {
            return (int*)((byte*)self + (int)(index * 4u));
        }

        return (int*)((byte*)self + 20);
    }

    /// <summary>
    /// Applies the same transitions as cxw to the flag byte at offset 28.
    /// </summary>
    internal static unsafe void cyz(NORRIRA.Empsl.Runtime.hp* self)
    {
        var flags = *((byte*)self + 28);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *((byte*)self + 28) = (byte)(flags | 6);
            }

            *(int*)((byte*)self + 24) = 0;
            *((byte*)self + 28) &= 247;
        }
        else
        {
            *((byte*)self + 28) = (byte)(flags & 253);
        }
    }

    /// <summary>
    /// Behaves like cyc: it empties the list unconditionally.
    /// </summary>
    internal static unsafe void cza(NORRIRA.Empsl.Runtime.hp* self)
    {
        var flags = *((byte*)self + 28);
        if ((flags & 4) == 0)
        {
            *((byte*)self + 28) = (byte)(flags | 6);
        }

        *(int*)((byte*)self + 24) = 0;
    }

    internal static unsafe byte czb(NORRIRA.Empsl.Runtime.hq* self)
    {
        return *((byte*)self + 84);
    }

    internal static unsafe uint czc(NORRIRA.Empsl.Runtime.hq* self)
    {
        return (uint)(*(int*)((byte*)self + 80));
    }

    internal static unsafe norrira.decoder.PLMNDescriptionData* czd(NORRIRA.Empsl.Runtime.hq* self, uint index)
    {
        // Uses 4-byte PLMNDescriptionData entries, with the spare entry at offset 76, the count at
        // 80 and flags at 84.
        if ((index < (uint)(*(int*)((byte*)self + 80))) &&
          ((*((byte*)self + 84) & 4) == 0))
        {
            return (norrira.decoder.PLMNDescriptionData*)((byte*)self + (int)(index * 4u));
        }

        return (norrira.decoder.PLMNDescriptionData*)((byte*)self + 76);
    }

    internal static unsafe void cze(NORRIRA.Empsl.Runtime.hq* self)
    {
        // Applies the same transitions as cxw to the flag byte at offset 84.
        var flags = *((byte*)self + 84);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *((byte*)self + 84) = (byte)(flags | 6);
            }

            *(int*)((byte*)self + 80) = 0;
            *((byte*)self + 84) &= 247;
        }
        else
        {
            *((byte*)self + 84) = (byte)(flags & 253);
        }
    }

    internal static unsafe void czf(NORRIRA.Empsl.Runtime.hq* self)
    {
        var flags = *((byte*)self + 84);
        if ((flags & 4) == 0)
        {
            *((byte*)self + 84) = (byte)(flags | 6);
        }

        *(int*)((byte*)self + 80) = 0;
    }

    internal static unsafe byte czg(NORRIRA.Empsl.Runtime.hr* self)
    {
        return *((byte*)self + 244);
    }

    internal static unsafe uint czh(NORRIRA.Empsl.Runtime.hr* self)
    {
        return (uint)(*(int*)((byte*)self + 240));
    }

    internal static unsafe norrira.decoder.PLMNDescriptionData* czi(NORRIRA.Empsl.Runtime.hr* self, uint index)
    {
        // Uses 4-byte PLMNDescriptionData entries, with the spare entry at offset 236 directly
        // preceding the count at 240.
        if ((index < (uint)(*(int*)((byte*)self + 240))) &&
          ((*((byte*)self + 244) & 4) == 0))
        {
            return (norrira.decoder.PLMNDescriptionData*)((byte*)self + (int)(index * 4u));
        }

        return (norrira.decoder.PLMNDescriptionData*)((byte*)self + 236);
    }

    internal static unsafe void czj(NORRIRA.Empsl.Runtime.hr* self)
    {
        var flags = *((byte*)self + 244);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *((byte*)self + 244) = (byte)(flags | 6);
            }

            *(int*)((byte*)self + 240) = 0;
            *((byte*)self + 244) &= 247;
        }
        else
        {
            *((byte*)self + 244) = (byte)(flags & 253);
        }
    }

    internal static unsafe void czk(NORRIRA.Empsl.Runtime.hr* self)
    {
        var flags = *((byte*)self + 244);
        if ((flags & 4) == 0)
        {
            *((byte*)self + 244) = (byte)(flags | 6);
        }

        *(int*)((byte*)self + 240) = 0;
    }

    internal static unsafe byte czl(NORRIRA.Empsl.Runtime.hs* self)
    {
        return *((byte*)self + 28);
    }

    internal static unsafe uint czm(NORRIRA.Empsl.Runtime.hs* self)
    {
        return (uint)(*(int*)((byte*)self + 24));
    }

    internal static unsafe norrira.decoder.PLMNDescriptionData* czn(NORRIRA.Empsl.Runtime.hs* self, uint index)
    {
        // Uses 4-byte entries, with the spare entry at offset 20 directly preceding the count at
        // 24.
        if ((index < (uint)(*(int*)((byte*)self + 24))) &&
          ((*((byte*)self + 28) & 4) == 0))
        {
            return (norrira.decoder.PLMNDescriptionData*)((byte*)self + (int)(index * 4u));
        }

        return (norrira.decoder.PLMNDescriptionData*)((byte*)self + 20);
    }

    internal static unsafe void czo(NORRIRA.Empsl.Runtime.hs* self)
    {
        var flags = *((byte*)self + 28);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *((byte*)self + 28) = (byte)(flags | 6);
            }

            *(int*)((byte*)self + 24) = 0;
            *((byte*)self + 28) &= 247;
        }
        else
        {
            *((byte*)self + 28) = (byte)(flags & 253);
        }
    }

    internal static unsafe void czp(NORRIRA.Empsl.Runtime.hs* self)
    {
        var flags = *((byte*)self + 28);
        if ((flags & 4) == 0)
        {
            *((byte*)self + 28) = (byte)(flags | 6);
        }

        *(int*)((byte*)self + 24) = 0;
    }

    internal static unsafe byte czq(NORRIRA.Empsl.Runtime.ht* self)
    {
        return *((byte*)self + 2564);
    }

    internal static unsafe uint czr(NORRIRA.Empsl.Runtime.ht* self)
    {
        return (uint)(*(int*)((byte*)self + 2560));
    }

    internal static unsafe norrira.decoder.TestCodeDescriptionData* czs(NORRIRA.Empsl.Runtime.ht* self, uint index)
    {
        // Uses 80-byte entries: index 2 maps to offset 160, and a failed check returns the spare
        // entry at 2480, directly before the count at 2560.
        if ((index < (uint)(*(int*)((byte*)self + 2560))) &&
          ((*((byte*)self + 2564) & 4) == 0))
        {
            return (norrira.decoder.TestCodeDescriptionData*)((byte*)self + (int)(index * 80u));
        }

        return (norrira.decoder.TestCodeDescriptionData*)((byte*)self + 2480);
    }

    internal static unsafe void czt(NORRIRA.Empsl.Runtime.ht* self)
    {
        var flags = *((byte*)self + 2564);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *((byte*)self + 2564) = (byte)(flags | 6);
            }

            *(int*)((byte*)self + 2560) = 0;
            *((byte*)self + 2564) &= 247;
        }
        else
        {
            *((byte*)self + 2564) = (byte)(flags & 253);
        }
    }

    internal static unsafe void czu(NORRIRA.Empsl.Runtime.ht* self)
    {
        var flags = *((byte*)self + 2564);
        if ((flags & 4) == 0)
        {
            *((byte*)self + 2564) = (byte)(flags | 6);
        }

        *(int*)((byte*)self + 2560) = 0;
    }

    internal static unsafe byte czv(NORRIRA.Empsl.Runtime.hu* self)
    {
        return *((byte*)self + 1632);
    }

    internal static unsafe uint czw(NORRIRA.Empsl.Runtime.hu* self)
    {
        return (uint)(*(int*)((byte*)self + 1628));
    }

    internal static unsafe norrira.decoder.UmtsStatus_PdpContext* czy(NORRIRA.Empsl.Runtime.hu* self, uint index)
    {
        // Uses 148-byte entries: index 1 maps to offset 148. The spare entry at 1480 directly
        // precedes the count at 1628 (1480 + 148).
        if ((index < (uint)(*(int*)((byte*)self + 1628))) &&
          ((*((byte*)self + 1632) & 4) == 0))
        {
            return (norrira.decoder.UmtsStatus_PdpContext*)((byte*)self + (int)(index * 148u));
        }

        return (norrira.decoder.UmtsStatus_PdpContext*)((byte*)self + 1480);
    }

    internal static unsafe norrira.decoder.UmtsStatus_PdpContext* djl(NORRIRA.Empsl.Runtime.hu* self, uint index)
    {
        // Performs the same lookup as czy. On success it also replaces bits 0x02|0x04 with 0x02
        // alone, so 0x06 becomes 0x02 and dab then reports true. An out-of-range index leaves the
        // flags untouched.
        if ((index < (uint)(*(int*)((byte*)self + 1628))) &&
          ((*((byte*)self + 1632) & 4) == 0))
        {
            *((byte*)self + 1632) = (byte)((*((byte*)self + 1632) & 249) | 2);
            return (norrira.decoder.UmtsStatus_PdpContext*)((byte*)self + (int)(index * 148u));
        }

        return (norrira.decoder.UmtsStatus_PdpContext*)((byte*)self + 1480);
    }

    internal static unsafe void czz(NORRIRA.Empsl.Runtime.hu* self)
    {
        var flags = *((byte*)self + 1632);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *((byte*)self + 1632) = (byte)(flags | 6);
            }

            *(int*)((byte*)self + 1628) = 0;
            *((byte*)self + 1632) &= 247;
        }
        else
        {
            *((byte*)self + 1632) = (byte)(flags & 253);
        }
    }

    /// <summary>
    /// Calls css on each of the first count entries, stepping 148 bytes at a time from self. A
    /// count of 0 calls nothing, and the count is reread after every pass.
    /// </summary>
    internal static unsafe void daa(NORRIRA.Empsl.Runtime.hu* self)
    {
        NORRIRA.Empsl.Runtime.hu* element = self;
        uint index = 0u;
        if (0u < ((uint)(*(int*)((byte*)self + 1628))))
        {
            do
            {
                css((norrira.decoder.UmtsStatus_PdpContext*)element);
                index = index + 1u;
                element = (NORRIRA.Empsl.Runtime.hu*)((byte*)element + 148);
            }
            while (index < ((uint)(*(int*)((byte*)self + 1628))));
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dab(NORRIRA.Empsl.Runtime.hu* self)
    {
        // True while bit 0x04 of the flag byte at offset 1632 is clear.
        bool result = ((~(*((byte*)self + 1632) >> 2)) & 1) != 0;

        return result;
    }

    /// <summary>
    /// Behaves like cyc: it empties the list at offset 1628 unconditionally.
    /// </summary>
    internal static unsafe void dac(NORRIRA.Empsl.Runtime.hu* self)
    {
        var flags = *((byte*)self + 1632);
        if ((flags & 4) == 0)
        {
            *((byte*)self + 1632) = (byte)(flags | 6);
        }

        *(int*)((byte*)self + 1628) = 0;
    }

    internal static unsafe std.rh* daf(std.rh* self, sbyte _Ch)
    {
        *(sbyte*)self = _Ch;
        return self;
    }

    internal static unsafe void daj(NORRIRA.Empsl.Runtime.hd* self, int value, byte flags)
    {
        *(int*)self = value;
        *((byte*)self + 4) = flags;
    }

    internal static unsafe std.y* dak(std.am* self, std.y* iterator)
    {
        sbyte* data;
        // The int at offset 20 chooses the storage. At 16 or more, the first field holds a pointer
        // to the data; below 16, the bytes live inside self. After ava it is 0, so the inline case
        // applies.
        if (16u <= ((uint)(*(int*)((byte*)self + 20))))
        {
            data = *(sbyte**)self;
        }
        else
        {
            data = (sbyte*)self;
        }

        *(sbyte**)iterator = data;
        return iterator;
    }

    internal static unsafe std.rh* dam(std.rh* self, sbyte _Ch)
    {
        *(sbyte*)self = _Ch;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dan(NORRIRA.Empsl.Runtime.hi* self)
    {
        // True while bit 0x04 of the flag byte at offset 24 is clear, the same test as cyb.
        bool result = ((~(*((byte*)self + 24) >> 2)) & 1) != 0;

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dao(NORRIRA.Empsl.Runtime.hn* self)
    {
        bool result = ((~(*((byte*)self + 4) >> 2)) & 1) != 0;

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dap(NORRIRA.Empsl.Runtime.hp* self)
    {
        bool result = ((~(*((byte*)self + 28) >> 2)) & 1) != 0;

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool daq(NORRIRA.Empsl.Runtime.hq* self)
    {
        bool result = ((~(*((byte*)self + 84) >> 2)) & 1) != 0;

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dar(NORRIRA.Empsl.Runtime.hr* self)
    {
        bool result = ((~(*((byte*)self + 244) >> 2)) & 1) != 0;

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool das(NORRIRA.Empsl.Runtime.hs* self)
    {
        bool result = ((~(*((byte*)self + 28) >> 2)) & 1) != 0;

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dat(NORRIRA.Empsl.Runtime.ht* self)
    {
        bool result = ((~(*((byte*)self + 2564) >> 2)) & 1) != 0;

        return result;
    }

    /// <summary>
    /// An unconditional form of djl's flag update: 0x02 is set, 0x04 is cleared, and other bits
    /// such as 0x08 are kept. Example: 0x0C → 0x0A.
    /// </summary>
    internal static unsafe void dau(NORRIRA.Empsl.Runtime.hu* self)
    {
        var flags = (byte)((*((byte*)self + 1632) & 249) | 2);
        *((byte*)self + 1632) = flags;
    }

    internal static unsafe uint* dav(uint* _Left, uint* _Right)
    {
        // Returns a pointer to the smaller value, or _Left on a tie. Example: 5 and 5 give _Left;
        // 7 and 2 give _Right.
        return (*_Right >= *_Left) ? _Left : _Right;
    }

    internal static unsafe byte daw(NORRIRA.Empsl.Runtime.ho* self)
    {
        return *((byte*)self + 12);
    }

    /// <summary>
    /// Stores the flags as given, and calls day with 0 whenever they include 0x04.
    /// </summary>
    internal static unsafe void dax(NORRIRA.Empsl.Runtime.ho* self, byte flags)
    {
        *((byte*)self + 12) = flags;
        if ((flags & 4) != 0) day(self, 0u);
    }

    internal static unsafe sbyte* daz(NORRIRA.Empsl.Runtime.ho* self)
    {
        return (sbyte*)self;
    }

    internal static unsafe sbyte* dba(NORRIRA.Empsl.Runtime.ho* self)
    {
        // With 0x04 clear, the end is self plus the int at offset 8, so a length of 5 gives
        // self+5. With it set, the end equals daz's start and the range is empty.
        return ((*((byte*)self + 12) & 4) == 0) ? (sbyte*)self + *(int*)((byte*)self + 8) : (sbyte*)self;
    }

    internal static unsafe void dbb(NORRIRA.Empsl.Runtime.ho* self, sbyte* element)
    {
        // Passes the element to dbm with -1 as the third argument.
        dbm(self, element, -1);
    }
}
