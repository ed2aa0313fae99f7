/*
 * Reads fields of a UMTS status block at fixed byte offsets, and provides accessors for the
 * fixed-capacity lists, character buffers and flagged values inside it. Every list and char buffer
 * shown stores its items from offset 0, then keeps one spare entry, an int count and a flag byte.
 * The spare entry is returned in place of a missing or out-of-range item. In every flag byte
 * shown, 0x04 marks the content invalid and 0x02 marks it changed, and the Invalidate... methods
 * set both together. A set 0x08 makes the Reset...Change methods do more than clear 0x02. The
 * status getters take 1-based indices and write a value plus the container's flag byte into a
 * caller-supplied result. Several of them inline the same lookup that the Get...ListItem helpers
 * perform, on the lists embedded at status+252, +500, +532 and +612.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

internal partial class Module1 {
    /// <summary>
    /// Writes entry ieArgument (1-based) of the PLMN list embedded at status+252 into result, as
    /// its first ushort cast to short, with the list's flag byte at result+2. The result is first
    /// preset to 0 with flags 4, the bit the Is...Valid helpers treat as invalid. That preset stays
    /// when the index is rejected. The same result pointer is returned, so the call can be used as
    /// an expression.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.bb* GetPlmnGalsaren(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.bb* result, uint ieArgument) {
        *(short*)result = 0;
        *(sbyte*)((nint)result + 2) = 4;
        // Converts the 1-based argument to a 0-based index. An argument of 0 wraps to
        // uint.MaxValue, so it fails the count check below, as does any argument above the count.
        ieArgument = ieArgument - 1u;
        // status+492 is the same int that the inner test reads at list+240 (252 + 240), the list's
        // entry count. Example: with a count of 3, arguments 1 to 3 pass and 4 is rejected with
        // the preset result.
        if (ieArgument < (uint)(*(int*)((nint)status + 492))) {
            norrira.decoder.UmtsSharedStatus* list;
            norrira.decoder.PLMNDescriptionData* entry;
            // status+496 is the list's own flag byte (252 + 244). It is copied into the result
            // unchanged, so the caller also learns whether the list is marked invalid or changed.
            byte flags = *(byte*)((nint)status + 496);
            list = (norrira.decoder.UmtsSharedStatus*)((nint)status + 252);
            // The count was already checked, so this only adds the invalid bit 0x04. When that bit
            // is set, the spare entry is read instead of a stored one. This is the same test
            // GetLargePlmnListItem makes.
            if (ieArgument < (uint)(*(int*)((nint)list + 240)) && (byte)(*(byte*)((nint)list + 244) & 4) == 0) {
                // Entries are 4 bytes, with the GALSAREN in the first ushort and the MNC in the second.
                // Index 4 (1-based) reads offset 12.
                entry = (norrira.decoder.PLMNDescriptionData*)((int)(ieArgument * 4u) + (nint)list);
            } else {
                // 236 = 59 × 4, the position index 59 would take, immediately before the count at
                // 240.
                entry = (norrira.decoder.PLMNDescriptionData*)((nint)list + 236);
            }
            *(short*)result = (short)(*(ushort*)entry);
            *(byte*)((nint)result + 2) = flags;
        }
        return result;
    }
    /// <summary>
    /// Same lookup as GetPlmnGalsaren, but this one reads the second ushort of the entry.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.bb* GetPlmnMnc(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.bb* result, uint ieArgument) {
        *(short*)result = 0;
        *(sbyte*)((nint)result + 2) = 4;
        ieArgument = ieArgument - 1u;
        // The count and flag offsets are the ones GetPlmnGalsaren uses. The only difference is the
        // ushort read at entry+2 instead of entry+0.
        if (ieArgument < (uint)(*(int*)((nint)status + 492))) {
            norrira.decoder.UmtsSharedStatus* list;
            norrira.decoder.PLMNDescriptionData* entry;
            byte flags = *(byte*)((nint)status + 496);
            list = (norrira.decoder.UmtsSharedStatus*)((nint)status + 252);
            if (ieArgument < (uint)(*(int*)((nint)list + 240)) && (byte)(*(byte*)((nint)list + 244) & 4) == 0) {
                entry = (norrira.decoder.PLMNDescriptionData*)((int)(ieArgument * 4u) + (nint)list);
            } else {
                entry = (norrira.decoder.PLMNDescriptionData*)((nint)list + 236);
            }
            *(short*)result = (short)(*(ushort*)((nint)entry + 2));
            *(byte*)((nint)result + 2) = flags;
        }
        return result;
    }
    /// <summary>
    /// Copies the secondary PLMN list's count from status+524 into result's first byte and its flag
    /// byte from status+528 into the second. Only the low byte of the count survives the sbyte
    /// cast.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.be* GetSecondaryPlmnCount(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.be* result) {
        *(sbyte*)result = (sbyte)(*(int*)((nint)status + 524));
        *(byte*)((nint)result + 1) = *(byte*)((nint)status + 528);
        return result;
    }
    /// <summary>
    /// Same as GetPlmnGalsaren, applied to the list at status+500. Its count and flags sit at 500 + 24 =
    /// 524 and 500 + 28 = 528, and its default entry is at offset 20.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.bb* GetSecondaryPlmnGalsaren(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.bb* result, uint ieArgument) {
        *(short*)result = 0;
        *(sbyte*)((nint)result + 2) = 4;
        // As in GetPlmnGalsaren, an argument of 0 wraps around and fails the count test.
        ieArgument = ieArgument - 1u;
        if (ieArgument < (uint)(*(int*)((nint)status + 524))) {
            norrira.decoder.UmtsSharedStatus* list;
            norrira.decoder.PLMNDescriptionData* entry;
            byte flags = *(byte*)((nint)status + 528);
            list = (norrira.decoder.UmtsSharedStatus*)((nint)status + 500);
            // These reads are list+24 and list+28, the same fields GetSmallPlmnListItem reads. So
            // once the outer test passes, only a set 0x04 bit selects the spare entry.
            if (ieArgument < (uint)(*(int*)((nint)list + 24)) && (byte)(*(byte*)((nint)list + 28) & 4) == 0) {
                entry = (norrira.decoder.PLMNDescriptionData*)((int)(ieArgument * 4u) + (nint)list);
            } else {
                entry = (norrira.decoder.PLMNDescriptionData*)((nint)list + 20);
            }
            *(short*)result = (short)(*(ushort*)entry);
            *(byte*)((nint)result + 2) = flags;
        }
        return result;
    }
    /// <summary>
    /// Same as GetSecondaryPlmnGalsaren, but this one reads the second ushort of the entry.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.bb* GetSecondaryPlmnMnc(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.bb* result, uint ieArgument) {
        *(short*)result = 0;
        *(sbyte*)((nint)result + 2) = 4;
        ieArgument = ieArgument - 1u;
        if (ieArgument < (uint)(*(int*)((nint)status + 524))) {
            norrira.decoder.UmtsSharedStatus* list;
            norrira.decoder.PLMNDescriptionData* entry;
            byte flags = *(byte*)((nint)status + 528);
            list = (norrira.decoder.UmtsSharedStatus*)((nint)status + 500);
            if (ieArgument < (uint)(*(int*)((nint)list + 24)) && (byte)(*(byte*)((nint)list + 28) & 4) == 0) {
                entry = (norrira.decoder.PLMNDescriptionData*)((int)(ieArgument * 4u) + (nint)list);
            } else {
                entry = (norrira.decoder.PLMNDescriptionData*)((nint)list + 20);
            }
            *(short*)result = (short)(*(ushort*)((nint)entry + 2));
            *(byte*)((nint)result + 2) = flags;
        }
        return result;
    }
    /// <summary>
    /// Returns, through result, the address of the character buffer embedded at status+532, stored
    /// as a 32-bit int in result's first four bytes, with the buffer's flag byte at result+4. The
    /// result keeps its preset of 0 with flags 4 when the buffer is marked invalid or holds no
    /// characters.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.bd* GetDescriptionText(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.bd* result) {
        *(int*)result = 0;
        *(sbyte*)((nint)result + 4) = 4;
        norrira.decoder.UmtsSharedStatus* text;
        sbyte* chars;
        byte flags = *(byte*)((nint)status + 608);
        // 608 and 604 are the buffer's flag byte and count (532 + 76 and 532 + 72). These are the
        // fields GetCharBufferFlags and GetCharBufferCount read.
        if ((byte)(flags & 4) == 0 && (uint)(*(int*)((nint)status + 604)) > 0u) {
            byte resultFlags = flags;
            text = (norrira.decoder.UmtsSharedStatus*)((nint)status + 532);
            // This repeats the outer test on the same two fields, in the form GetCharBufferItem
            // uses for index 0. So after the outer test passes, it picks the buffer start. Offset
            // 69 is the buffer's spare character.
            if (0u < (uint)(*(int*)((nint)text + 72)) && (byte)(*(byte*)((nint)text + 76) & 4) == 0) {
                chars = (sbyte*)text;
            } else {
                chars = (sbyte*)((nint)text + 69);
            }
            *(int*)result = (int)chars;
            *(byte*)((nint)result + 4) = resultFlags;
        }
        return result;
    }
    /// <summary>
    /// Copies the test-code list's count into result's first byte (low byte only) and its flag byte
    /// into the second. The count is at status+3172 = 612 + 2560 and the flag byte at status+3176.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.be* GetTestCodeCount(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.be* result) {
        *(sbyte*)result = (sbyte)(*(int*)((nint)status + 3172));
        *(byte*)((nint)result + 1) = *(byte*)((nint)status + 3176);
        return result;
    }
    /// <summary>
    /// Finds entry ieArgument (1-based) of the test-code list at status+612 and returns, through
    /// result, the address of that entry's own character buffer, with the list's flag byte at
    /// result+4. Entries are 80 bytes long. Example: argument 2 gives index 1, the entry at
    /// list+80. Arguments 0 or above the count leave the preset 0 with flags 4.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.bd* GetTestCodeDescription(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.bd* result, uint ieArgument) {
        *(int*)result = 0;
        *(sbyte*)((nint)result + 4) = 4;
        ieArgument = ieArgument - 1u;
        if (ieArgument < (uint)(*(int*)((nint)status + 3172))) {
            norrira.decoder.TestCodeDescriptionData* entry;
            norrira.decoder.UmtsSharedStatus* list;
            sbyte* chars;
            byte flags = *(byte*)((nint)status + 3176);
            list = (norrira.decoder.UmtsSharedStatus*)((nint)status + 612);
            // This is the test GetTestCodeListItem makes. 2480 = 31 × 80 is the spare entry right
            // before the count at 2560.
            if (ieArgument < (uint)(*(int*)((nint)list + 2560)) && (byte)(*(byte*)((nint)list + 2564) & 4) == 0) {
                entry = (norrira.decoder.TestCodeDescriptionData*)((nint)list + (int)(ieArgument * 80u));
            } else {
                entry = (norrira.decoder.TestCodeDescriptionData*)((nint)list + 2480);
            }
            // Each 80-byte entry begins with a char buffer laid out as GetCharBufferItem reads it:
            // count at +72, flags at +76, spare char at +69. This is that lookup for index 0, so
            // an empty or invalid entry yields the address of its spare char.
            if (0u < (uint)(*(int*)((nint)entry + 72)) && (byte)(*(byte*)((nint)entry + 76) & 4) == 0) {
                chars = (sbyte*)entry;
            } else {
                chars = (sbyte*)((nint)entry + 69);
            }
            *(int*)result = (int)chars;
            *(byte*)((nint)result + 4) = flags;
        }
        return result;
    }
    /// <summary>
    /// Hands the speech block at status+4816, the caller's result and the index straight to bvx.
    /// Nothing is checked here, and the same result pointer is returned.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.be* GetSpeechCodecSetting(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.be* result, uint codecIndex) {
        bvx((norrira.decoder.SpeechStatus*)((nint)status + 4816), result, codecIndex);
        return result;
    }
    /// <summary>
    /// Same forwarding as GetSpeechCodecSetting, but to bvy.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.be* GetSpeechCodecMode(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.be* result, uint codecIndex) {
        bvy((norrira.decoder.SpeechStatus*)((nint)status + 4816), result, codecIndex);
        return result;
    }
    /// <summary>
    /// codecIndex is cast to the AmrCodec enum without any range check in this method before being
    /// passed to bvz.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.bd* GetAmrCodecName(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.bd* result, uint codecIndex) {
        bvz((norrira.decoder.SpeechStatus*)((nint)status + 4816), result, (norrira.decoder.speech.AmrCodec)(int)codecIndex);
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetCompressedModeActive(norrira.decoder.UmtsSharedStatus* status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool compressedModeActive) {
        // The bool is turned into byte 1 or 0 and passed to bro with the field at status+72. The
        // return value is whatever bro reports.
        return bro((NORRIRA.Empsl.Runtime.be*)((nint)status + 72), (byte)(compressedModeActive ? 1 : 0));
    }
    /// <summary>
    /// Hands 1 to bro for any pattern other than 1 or 5, and 0 for 1 or 5, using the two-byte field
    /// at status+74 (value byte, then flag byte). Example: tgmp 3 passes 1. tgmp 5 passes 0, unless
    /// the field is currently valid and already holds 1. In that case it returns false without
    /// calling bro.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetTransmissionGapPattern(norrira.decoder.UmtsSharedStatus* status, byte tgmp) {
        norrira.decoder.UmtsSharedStatus* gapValue = (norrira.decoder.UmtsSharedStatus*)((nint)status + 74);
        if (tgmp != 1 && tgmp != 5) {
            return bro((NORRIRA.Empsl.Runtime.be*)gapValue, 1);
        }
        // gapValue+1 is the field's flag byte. The early false return applies only while the
        // invalid bit 0x04 is clear, so an invalid field always reaches bro.
        if ((byte)(*(byte*)((nint)gapValue + 1) & 4) == 0) {
            byte isSet = (byte)(1 == *(byte*)gapValue ? 1 : 0);
            if (isSet != 0) {
                return false;
            }
        }
        return bro((NORRIRA.Empsl.Runtime.be*)gapValue, 0);
    }
    internal static unsafe void SetPositionValid(norrira.decoder.UmtsSharedStatus* status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool positionValid) {
    }
    /// <summary>
    /// Computes the great-circle distance between two latitude/longitude points with the haversine
    /// formula and stores it as a float at status+92, with flag byte 2 at status+96. Degrees are
    /// converted to radians with 3.1415926 / 180. The central angle is multiplied by the sphere
    /// radius 6.36745e+06, so the result is in that radius's unit. Example: (1, 0) to (0, 0) gives
    /// a delta of about 0.0174533 rad, h ≈ 7.615e-5, angle ≈ 0.0174533, distance ≈ 111,134.
    /// </summary>
    internal static unsafe void UpdateDistance(norrira.decoder.UmtsSharedStatus* status, double latitude, double longitude, double latitude2, double longitude2) {
        double haversine, longitudeSine, latitude2Radians;
        double latitudeRadians = latitude * 3.1415926 / 180d;
        latitude2Radians = latitude2 * 3.1415926 / 180d;
        double latitudeSine, longitudeDelta;
        double latitudeDelta = latitudeRadians - latitude2Radians;
        longitudeDelta = (longitude - longitude2) * 3.1415926 / 180d;
        longitudeSine = System.Math.Sin(longitudeDelta * 0.5);
        latitudeSine = System.Math.Sin(latitudeDelta * 0.5);
        // h = sin²(Δlat/2) + cos(lat1)·cos(lat2)·sin²(Δlon/2), and the order of the two points
        // does not matter because both deltas are squared. The next line turns h into the angle
        // 2·atan2(√h, √(1−h)). Writing exactly 2 as the flag leaves 0x04 clear, so the value reads
        // as valid and changed.
        haversine = System.Math.Cos(latitude2Radians) * System.Math.Cos(latitudeRadians) * longitudeSine * longitudeSine + latitudeSine * latitudeSine;
        *(float*)((nint)status + 92) = (float)(System.Math.Atan2(System.Math.Sqrt(haversine), System.Math.Sqrt(1d - haversine)) * 2d * 6.36745e+06);
        *(sbyte*)((nint)status + 92 + 4) = 2;
    }
    /// <summary>
    /// Works on the flag byte at value+1. When 0x08 is set, asg is called and then 0x08 is cleared.
    /// In every case 0x02 is cleared last. Example: flags 0x02 become 0x00.
    /// </summary>
    internal static unsafe void ResetByteValueChange(NORRIRA.Empsl.Runtime.dz* value) {
        if ((byte)(*(byte*)((nint)value + 1) & 8) != 0) {
            asg(value);
            *(sbyte*)((nint)value + 1) = (sbyte)(*(byte*)((nint)value + 1) & 247);
        }
        *(sbyte*)((nint)value + 1) = (sbyte)(*(byte*)((nint)value + 1) & 253);
    }
    /// <summary>
    /// The list passed here keeps byte items from offset 0, a spare byte at 16, the count at 20 and
    /// flags at 24. The other list families below have the same shape at their own offsets.
    /// </summary>
    internal static unsafe byte GetByteListFlags(NORRIRA.Empsl.Runtime.ea* list) {
        return *(byte*)((nint)list + 24);
    }
    internal static unsafe uint GetByteListCount(NORRIRA.Empsl.Runtime.ea* list) {
        return (uint)(*(int*)((nint)list + 20));
    }
    /// <summary>
    /// The index is 0-based, unlike the status getters above. An index at or past the count, or a
    /// list marked invalid (0x04), returns the spare byte at +16 rather than failing.
    /// </summary>
    internal static unsafe byte* GetByteListItem(NORRIRA.Empsl.Runtime.ea* list, uint index) {
        if (index < (uint)(*(int*)((nint)list + 20)) && (byte)(*(byte*)((nint)list + 24) & 4) == 0) {
            return (byte*)((int)index + (nint)list);
        }
        return (byte*)((nint)list + 16);
    }
    /// <summary>
    /// When 0x08 is set, a valid list gets 0x04 and 0x02 (|6), its count is zeroed and 0x08 is
    /// cleared, while 0x02 stays set. Without 0x08, only 0x02 is cleared and the items stay.
    /// Example: 0x0A becomes 0x06 with count 0, and 0x02 becomes 0x00. Every Reset...ListChange
    /// method below follows this sequence.
    /// </summary>
    internal static unsafe void ResetByteListChange(NORRIRA.Empsl.Runtime.ea* list) {
        byte flags = *(byte*)((nint)list + 24);
        if ((byte)(flags & 8) != 0) {
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)list + 24) = (sbyte)(flags | 6);
            }
            *(int*)((nint)list + 20) = 0;
            *(sbyte*)((nint)list + 24) = (sbyte)(*(byte*)((nint)list + 24) & 247);
        } else {
            *(sbyte*)((nint)list + 24) = (sbyte)(flags & 253);
        }
    }
    /// <summary>
    /// Char buffers keep characters from offset 0, a spare char at 69, the count at 72 and flags at
    /// 76. GetDescriptionText and GetTestCodeDescription read this same layout inline.
    /// </summary>
    internal static unsafe byte GetCharBufferFlags(NORRIRA.Empsl.Runtime.hf* buffer) {
        return *(byte*)((nint)buffer + 76);
    }
    internal static unsafe uint GetCharBufferCount(NORRIRA.Empsl.Runtime.hf* buffer) {
        return (uint)(*(int*)((nint)buffer + 72));
    }
    internal static unsafe sbyte* GetCharBufferItem(NORRIRA.Empsl.Runtime.hf* buffer, uint index) {
        if (index < (uint)(*(int*)((nint)buffer + 72)) && (byte)(*(byte*)((nint)buffer + 76) & 4) == 0) {
            return (sbyte*)((int)index + (nint)buffer);
        }
        return (sbyte*)((nint)buffer + 69);
    }
    /// <summary>
    /// Same sequence as ResetByteListChange, using the count at +72 and flags at +76.
    /// </summary>
    internal static unsafe void ResetCharBufferChange(NORRIRA.Empsl.Runtime.hf* buffer) {
        byte flags = *(byte*)((nint)buffer + 76);
        if ((byte)(flags & 8) != 0) {
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)buffer + 76) = (sbyte)(flags | 6);
            }
            *(int*)((nint)buffer + 72) = 0;
            *(sbyte*)((nint)buffer + 76) = (sbyte)(*(byte*)((nint)buffer + 76) & 247);
        } else {
            *(sbyte*)((nint)buffer + 76) = (sbyte)(flags & 253);
        }
    }
    /// <summary>
    /// True exactly when 0x04 is clear. Flags 0x02 give 0 after the shift and 1 after ~ and &amp;
    /// 1, so true. Flags 0x06 give 1 and then 0, so false. Every Is...Valid method uses this test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCharBufferValid(NORRIRA.Empsl.Runtime.hf* buffer) {
        bool valid = (~(*(byte*)((nint)buffer + 76) >>> 2) & 1) != 0;
        return valid;
    }
    /// <summary>
    /// 0x04 and 0x02 are set only if the buffer was valid, so an invalid buffer keeps its other
    /// bits. The count is always zeroed, so GetCharBufferItem afterwards returns the spare char.
    /// </summary>
    internal static unsafe void InvalidateCharBuffer(NORRIRA.Empsl.Runtime.hf* buffer) {
        byte flags = *(byte*)((nint)buffer + 76);
        if ((byte)(flags & 4) == 0) {
            *(sbyte*)((nint)buffer + 76) = (sbyte)(flags | 6);
        }
        *(int*)((nint)buffer + 72) = 0;
    }
    /// <summary>
    /// Record values keep their flag byte at +17.
    /// </summary>
    internal static unsafe byte GetRecordValueFlags(NORRIRA.Empsl.Runtime.eb* value) {
        return *(byte*)((nint)value + 17);
    }
    /// <summary>
    /// When 0x08 is set, this invalidates the value and clears 0x08. Unlike the list resets, it
    /// then always clears 0x02. Example: 0x08 → 0x0E → 0x06 → 0x04, and 0x02 → 0x00.
    /// </summary>
    internal static unsafe void ResetRecordValueChange(NORRIRA.Empsl.Runtime.eb* value) {
        if ((byte)(*(byte*)((nint)value + 17) & 8) != 0) {
            InvalidateRecordValue(value);
            *(sbyte*)((nint)value + 17) = (sbyte)(*(byte*)((nint)value + 17) & 247);
        }
        *(sbyte*)((nint)value + 17) = (sbyte)(*(byte*)((nint)value + 17) & 253);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsRecordValueValid(NORRIRA.Empsl.Runtime.eb* value) {
        bool valid = (~(*(byte*)((nint)value + 17) >>> 2) & 1) != 0;
        return valid;
    }
    /// <summary>
    /// Returns true only when it moved a valid value to invalid by setting 0x04 and 0x02. An
    /// already invalid value is left untouched and yields false. No count is involved, unlike the
    /// list invalidators.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InvalidateRecordValue(NORRIRA.Empsl.Runtime.eb* value) {
        bool changed;
        byte flags = *(byte*)((nint)value + 17);
        if ((byte)(flags & 4) != 0) {
            changed = false;
        } else {
            changed = true;
            *(sbyte*)((nint)value + 17) = (sbyte)(flags | 6);
        }
        return changed;
    }
    /// <summary>
    /// The int-value and struct-value helpers below repeat the record-value logic exactly, with the
    /// flag byte at +4 and +16 respectively.
    /// </summary>
    internal static unsafe byte GetIntValueFlags(NORRIRA.Empsl.Runtime.ec* value) {
        return *(byte*)((nint)value + 4);
    }
    internal static unsafe void ResetIntValueChange(NORRIRA.Empsl.Runtime.ec* value) {
        if ((byte)(*(byte*)((nint)value + 4) & 8) != 0) {
            InvalidateIntValue(value);
            *(sbyte*)((nint)value + 4) = (sbyte)(*(byte*)((nint)value + 4) & 247);
        }
        *(sbyte*)((nint)value + 4) = (sbyte)(*(byte*)((nint)value + 4) & 253);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIntValueValid(NORRIRA.Empsl.Runtime.ec* value) {
        bool valid = (~(*(byte*)((nint)value + 4) >>> 2) & 1) != 0;
        return valid;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InvalidateIntValue(NORRIRA.Empsl.Runtime.ec* value) {
        bool changed;
        byte flags = *(byte*)((nint)value + 4);
        if ((byte)(flags & 4) != 0) {
            changed = false;
        } else {
            changed = true;
            *(sbyte*)((nint)value + 4) = (sbyte)(flags | 6);
        }
        return changed;
    }
    internal static unsafe byte GetStructValueFlags(NORRIRA.Empsl.Runtime.ed* value) {
        return *(byte*)((nint)value + 16);
    }
    internal static unsafe void ResetStructValueChange(NORRIRA.Empsl.Runtime.ed* value) {
        if ((byte)(*(byte*)((nint)value + 16) & 8) != 0) {
            InvalidateStructValue(value);
            *(sbyte*)((nint)value + 16) = (sbyte)(*(byte*)((nint)value + 16) & 247);
        }
        *(sbyte*)((nint)value + 16) = (sbyte)(*(byte*)((nint)value + 16) & 253);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStructValueValid(NORRIRA.Empsl.Runtime.ed* value) {
        bool valid = (~(*(byte*)((nint)value + 16) >>> 2) & 1) != 0;
        return valid;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InvalidateStructValue(NORRIRA.Empsl.Runtime.ed* value) {
        bool changed;
        byte flags = *(byte*)((nint)value + 16);
        if ((byte)(flags & 4) != 0) {
            changed = false;
        } else {
            changed = true;
            *(sbyte*)((nint)value + 16) = (sbyte)(flags | 6);
        }
        return changed;
    }
    /// <summary>
    /// Same layout as the results of GetPlmnGalsaren: a short followed by its flag byte at +2.
    /// </summary>
    internal static unsafe void SetShortValue(NORRIRA.Empsl.Runtime.bb* target, short value, byte flags) {
        *(short*)target = value;
        *(byte*)((nint)target + 2) = flags;
    }
    /// <summary>
    /// Int lists store 4-byte items from offset 0, a spare int at 20 = 5 × 4, the count at 24 and
    /// flags at 28.
    /// </summary>
    internal static unsafe byte GetIntListFlags(NORRIRA.Empsl.Runtime.hh* list) {
        return *(byte*)((nint)list + 28);
    }
    internal static unsafe uint GetIntListCount(NORRIRA.Empsl.Runtime.hh* list) {
        return (uint)(*(int*)((nint)list + 24));
    }
    /// <summary>
    /// The index is multiplied by 4 for the byte offset. Example: index 2 returns list+8.
    /// </summary>
    internal static unsafe int* GetIntListItem(NORRIRA.Empsl.Runtime.hh* list, uint index) {
        if (index < (uint)(*(int*)((nint)list + 24)) && (byte)(*(byte*)((nint)list + 28) & 4) == 0) {
            return (int*)((int)(index * 4u) + (nint)list);
        }
        return (int*)((nint)list + 20);
    }
    internal static unsafe void ResetIntListChange(NORRIRA.Empsl.Runtime.hh* list) {
        byte flags = *(byte*)((nint)list + 28);
        if ((byte)(flags & 8) != 0) {
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)list + 28) = (sbyte)(flags | 6);
            }
            *(int*)((nint)list + 24) = 0;
            *(sbyte*)((nint)list + 28) = (sbyte)(*(byte*)((nint)list + 28) & 247);
        } else {
            *(sbyte*)((nint)list + 28) = (sbyte)(flags & 253);
        }
    }
    /// <summary>
    /// Same as InvalidateCharBuffer at this list's offsets. The count is zeroed even when the list
    /// was already invalid.
    /// </summary>
    internal static unsafe void InvalidateIntList(NORRIRA.Empsl.Runtime.hh* list) {
        byte flags = *(byte*)((nint)list + 28);
        if ((byte)(flags & 4) == 0) {
            *(sbyte*)((nint)list + 28) = (sbyte)(flags | 6);
        }
        *(int*)((nint)list + 24) = 0;
    }
    /// <summary>
    /// Medium PLMN lists hold 4-byte entries, a spare entry at 76 = 19 × 4, the count at 80 and
    /// flags at 84.
    /// </summary>
    internal static unsafe byte GetMediumPlmnListFlags(NORRIRA.Empsl.Runtime.hi* list) {
        return *(byte*)((nint)list + 84);
    }
    internal static unsafe uint GetMediumPlmnListCount(NORRIRA.Empsl.Runtime.hi* list) {
        return (uint)(*(int*)((nint)list + 80));
    }
    internal static unsafe norrira.decoder.PLMNDescriptionData* GetMediumPlmnListItem(NORRIRA.Empsl.Runtime.hi* list, uint index) {
        if (index < (uint)(*(int*)((nint)list + 80)) && (byte)(*(byte*)((nint)list + 84) & 4) == 0) {
            return (norrira.decoder.PLMNDescriptionData*)((int)(index * 4u) + (nint)list);
        }
        return (norrira.decoder.PLMNDescriptionData*)((nint)list + 76);
    }
    internal static unsafe void ResetMediumPlmnListChange(NORRIRA.Empsl.Runtime.hi* list) {
        byte flags = *(byte*)((nint)list + 84);
        if ((byte)(flags & 8) != 0) {
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)list + 84) = (sbyte)(flags | 6);
            }
            *(int*)((nint)list + 80) = 0;
            *(sbyte*)((nint)list + 84) = (sbyte)(*(byte*)((nint)list + 84) & 247);
        } else {
            *(sbyte*)((nint)list + 84) = (sbyte)(flags & 253);
        }
    }
    internal static unsafe void InvalidateMediumPlmnList(NORRIRA.Empsl.Runtime.hi* list) {
        byte flags = *(byte*)((nint)list + 84);
        if ((byte)(flags & 4) == 0) {
            *(sbyte*)((nint)list + 84) = (sbyte)(flags | 6);
        }
        *(int*)((nint)list + 80) = 0;
    }
    /// <summary>
    /// The offsets 236, 240 and 244 are the ones GetPlmnGalsaren and GetPlmnMnc read inline for the
    /// list at status+252.
    /// </summary>
    internal static unsafe byte GetLargePlmnListFlags(NORRIRA.Empsl.Runtime.hj* list) {
        return *(byte*)((nint)list + 244);
    }
    internal static unsafe uint GetLargePlmnListCount(NORRIRA.Empsl.Runtime.hj* list) {
        return (uint)(*(int*)((nint)list + 240));
    }
    internal static unsafe norrira.decoder.PLMNDescriptionData* GetLargePlmnListItem(NORRIRA.Empsl.Runtime.hj* list, uint index) {
        if (index < (uint)(*(int*)((nint)list + 240)) && (byte)(*(byte*)((nint)list + 244) & 4) == 0) {
            return (norrira.decoder.PLMNDescriptionData*)((int)(index * 4u) + (nint)list);
        }
        return (norrira.decoder.PLMNDescriptionData*)((nint)list + 236);
    }
    internal static unsafe void ResetLargePlmnListChange(NORRIRA.Empsl.Runtime.hj* list) {
        byte flags = *(byte*)((nint)list + 244);
        if ((byte)(flags & 8) != 0) {
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)list + 244) = (sbyte)(flags | 6);
            }
            *(int*)((nint)list + 240) = 0;
            *(sbyte*)((nint)list + 244) = (sbyte)(*(byte*)((nint)list + 244) & 247);
        } else {
            *(sbyte*)((nint)list + 244) = (sbyte)(flags & 253);
        }
    }
    internal static unsafe void InvalidateLargePlmnList(NORRIRA.Empsl.Runtime.hj* list) {
        byte flags = *(byte*)((nint)list + 244);
        if ((byte)(flags & 4) == 0) {
            *(sbyte*)((nint)list + 244) = (sbyte)(flags | 6);
        }
        *(int*)((nint)list + 240) = 0;
    }
    /// <summary>
    /// The offsets 20, 24 and 28 match the secondary list at status+500 used by
    /// GetSecondaryPlmnGalsaren and GetSecondaryPlmnMnc.
    /// </summary>
    internal static unsafe byte GetSmallPlmnListFlags(NORRIRA.Empsl.Runtime.hk* list) {
        return *(byte*)((nint)list + 28);
    }
    internal static unsafe uint GetSmallPlmnListCount(NORRIRA.Empsl.Runtime.hk* list) {
        return (uint)(*(int*)((nint)list + 24));
    }
    internal static unsafe norrira.decoder.PLMNDescriptionData* GetSmallPlmnListItem(NORRIRA.Empsl.Runtime.hk* list, uint index) {
        if (index < (uint)(*(int*)((nint)list + 24)) && (byte)(*(byte*)((nint)list + 28) & 4) == 0) {
            return (norrira.decoder.PLMNDescriptionData*)((int)(index * 4u) + (nint)list);
        }
        return (norrira.decoder.PLMNDescriptionData*)((nint)list + 20);
    }
    internal static unsafe void ResetSmallPlmnListChange(NORRIRA.Empsl.Runtime.hk* list) {
        byte flags = *(byte*)((nint)list + 28);
        if ((byte)(flags & 8) != 0) {
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)list + 28) = (sbyte)(flags | 6);
            }
            *(int*)((nint)list + 24) = 0;
            *(sbyte*)((nint)list + 28) = (sbyte)(*(byte*)((nint)list + 28) & 247);
        } else {
            *(sbyte*)((nint)list + 28) = (sbyte)(flags & 253);
        }
    }
    internal static unsafe void InvalidateSmallPlmnList(NORRIRA.Empsl.Runtime.hk* list) {
        byte flags = *(byte*)((nint)list + 28);
        if ((byte)(flags & 4) == 0) {
            *(sbyte*)((nint)list + 28) = (sbyte)(flags | 6);
        }
        *(int*)((nint)list + 24) = 0;
    }
    /// <summary>
    /// Test-code lists hold 80-byte entries, a spare entry at 2480, the count at 2560 and flags at
    /// 2564. These match the list GetTestCodeDescription reads at status+612.
    /// </summary>
    internal static unsafe byte GetTestCodeListFlags(NORRIRA.Empsl.Runtime.hl* list) {
        return *(byte*)((nint)list + 2564);
    }
    internal static unsafe uint GetTestCodeListCount(NORRIRA.Empsl.Runtime.hl* list) {
        return (uint)(*(int*)((nint)list + 2560));
    }
    internal static unsafe norrira.decoder.TestCodeDescriptionData* GetTestCodeListItem(NORRIRA.Empsl.Runtime.hl* list, uint index) {
        if (index < (uint)(*(int*)((nint)list + 2560)) && (byte)(*(byte*)((nint)list + 2564) & 4) == 0) {
            return (norrira.decoder.TestCodeDescriptionData*)((int)(index * 80u) + (nint)list);
        }
        return (norrira.decoder.TestCodeDescriptionData*)((nint)list + 2480);
    }
    internal static unsafe void ResetTestCodeListChange(NORRIRA.Empsl.Runtime.hl* list) {
        byte flags = *(byte*)((nint)list + 2564);
        if ((byte)(flags & 8) != 0) {
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)list + 2564) = (sbyte)(flags | 6);
            }
            *(int*)((nint)list + 2560) = 0;
            *(sbyte*)((nint)list + 2564) = (sbyte)(*(byte*)((nint)list + 2564) & 247);
        } else {
            *(sbyte*)((nint)list + 2564) = (sbyte)(flags & 253);
        }
    }
    internal static unsafe void InvalidateTestCodeList(NORRIRA.Empsl.Runtime.hl* list) {
        byte flags = *(byte*)((nint)list + 2564);
        if ((byte)(flags & 4) == 0) {
            *(sbyte*)((nint)list + 2564) = (sbyte)(flags | 6);
        }
        *(int*)((nint)list + 2560) = 0;
    }
    /// <summary>
    /// PDP context lists hold 148-byte entries, a spare entry at 1480 = 10 × 148, the count at 1628
    /// and flags at 1632.
    /// </summary>
    internal static unsafe byte GetPdpContextListFlags(NORRIRA.Empsl.Runtime.hm* list) {
        return *(byte*)((nint)list + 1632);
    }
    internal static unsafe uint GetPdpContextListCount(NORRIRA.Empsl.Runtime.hm* list) {
        return (uint)(*(int*)((nint)list + 1628));
    }
    internal static unsafe norrira.decoder.UmtsStatus_PdpContext* GetPdpContext(NORRIRA.Empsl.Runtime.hm* list, uint index) {
        if (index < (uint)(*(int*)((nint)list + 1628)) && (byte)(*(byte*)((nint)list + 1632) & 4) == 0) {
            return (norrira.decoder.UmtsStatus_PdpContext*)((int)(index * 148u) + (nint)list);
        }
        return (norrira.decoder.UmtsStatus_PdpContext*)((nint)list + 1480);
    }
    /// <summary>
    /// Looks up the entry like GetPdpContext, and on success also sets 0x02, so the list reads as
    /// changed once this pointer is returned. flags &amp; 249 clears 0x02 and 0x04, where 0x04 is
    /// already clear, and | 2 sets 0x02. Example: 0x00 becomes 0x02. The spare entry is returned
    /// with the flags untouched.
    /// </summary>
    internal static unsafe norrira.decoder.UmtsStatus_PdpContext* GetPdpContextForUpdate(NORRIRA.Empsl.Runtime.hm* list, uint index) {
        if (index < (uint)(*(int*)((nint)list + 1628))) {
            byte flags = *(byte*)((nint)list + 1632);
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)list + 1632) = (sbyte)(flags & 249 | 2);
                return (norrira.decoder.UmtsStatus_PdpContext*)((int)(index * 148u) + (nint)list);
            }
        }
        return (norrira.decoder.UmtsStatus_PdpContext*)((nint)list + 1480);
    }
    internal static unsafe void ResetPdpContextListChange(NORRIRA.Empsl.Runtime.hm* list) {
        byte flags = *(byte*)((nint)list + 1632);
        if ((byte)(flags & 8) != 0) {
            if ((byte)(flags & 4) == 0) {
                *(sbyte*)((nint)list + 1632) = (sbyte)(flags | 6);
            }
            *(int*)((nint)list + 1628) = 0;
            *(sbyte*)((nint)list + 1632) = (sbyte)(*(byte*)((nint)list + 1632) & 247);
        } else {
            *(sbyte*)((nint)list + 1632) = (sbyte)(flags & 253);
        }
    }
    /// <summary>
    /// Calls bwb on each stored context in order, stepping 148 bytes from the list start. The count
    /// is re-read after each call. An empty list is skipped entirely, and the list's own count and
    /// flags are not changed here.
    /// </summary>
    internal static unsafe void ResetPdpContexts(NORRIRA.Empsl.Runtime.hm* list) {
        NORRIRA.Empsl.Runtime.hm* context;
        uint index = 0u;
        if (0u < (uint)(*(int*)((nint)list + 1628))) {
            context = list;
            do {
                bwb((norrira.decoder.UmtsStatus_PdpContext*)context);
                index = index + 1u;
                context = (NORRIRA.Empsl.Runtime.hm*)((nint)context + 148);
            } while (index < (uint)(*(int*)((nint)list + 1628)));
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPdpContextListValid(NORRIRA.Empsl.Runtime.hm* list) {
        bool valid = (~(*(byte*)((nint)list + 1632) >>> 2) & 1) != 0;
        return valid;
    }
    /// <summary>
    /// Same as the other list invalidators: 0x04 and 0x02 are set only if the list was valid, and
    /// the count is always zeroed.
    /// </summary>
    internal static unsafe void InvalidatePdpContextList(NORRIRA.Empsl.Runtime.hm* list) {
        byte flags = *(byte*)((nint)list + 1632);
        if ((byte)(flags & 4) == 0) {
            *(sbyte*)((nint)list + 1632) = (sbyte)(flags | 6);
        }
        *(int*)((nint)list + 1628) = 0;
    }
    /// <summary>
    /// Writes ch into the first byte of target only and returns target. AssignCharacter does
    /// exactly the same.
    /// </summary>
    internal static unsafe std.ly* AssignChar(std.ly* target, sbyte ch) {
        *(sbyte*)target = ch;
        return target;
    }
    internal static unsafe std.ly* AssignCharacter(std.ly* target, sbyte ch) {
        *(sbyte*)target = ch;
        return target;
    }
    /// <summary>
    /// The Is...Valid helpers from here on apply the 0x04 test to each list's flag byte, at +24,
    /// +28, +84, +244, +28 and +2564 in turn.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByteListValid(NORRIRA.Empsl.Runtime.ea* list) {
        bool valid = (~(*(byte*)((nint)list + 24) >>> 2) & 1) != 0;
        return valid;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIntListValid(NORRIRA.Empsl.Runtime.hh* list) {
        bool valid = (~(*(byte*)((nint)list + 28) >>> 2) & 1) != 0;
        return valid;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsMediumPlmnListValid(NORRIRA.Empsl.Runtime.hi* list) {
        bool valid = (~(*(byte*)((nint)list + 84) >>> 2) & 1) != 0;
        return valid;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLargePlmnListValid(NORRIRA.Empsl.Runtime.hj* list) {
        bool valid = (~(*(byte*)((nint)list + 244) >>> 2) & 1) != 0;
        return valid;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSmallPlmnListValid(NORRIRA.Empsl.Runtime.hk* list) {
        bool valid = (~(*(byte*)((nint)list + 28) >>> 2) & 1) != 0;
        return valid;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTestCodeListValid(NORRIRA.Empsl.Runtime.hl* list) {
        bool valid = (~(*(byte*)((nint)list + 2564) >>> 2) & 1) != 0;
        return valid;
    }
}
