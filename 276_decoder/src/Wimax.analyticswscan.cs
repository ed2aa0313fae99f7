/*
 * Reads scan measurements out of a raw ScanStatus memory block by fixed byte offsets.
 * findPreambleEntry and findRssiEntry turn a ScanTicket into a list index through beg or azj,
 * check it against a count stored after the list, and return a pointer to a 76-byte or 28-byte
 * entry. Each getter then copies one field and the flag byte after it into the caller's result
 * buffer. Every getter first writes zero and flag 4 into result, so a failed lookup leaves that
 * default, and then returns the same result pointer. The count getters read list counts and a
 * remaining-scan counter directly, each guarded by its own flag byte.
 */
using norrira.wimax.decoder;
using NORRIRA.Empsl.Runtime;

internal partial class Module1
{
    /// <summary>
    /// Preamble offsets: the list starts 150084 bytes into ScanStatus, and its count, flags and
    /// dummy entry sit at 7600, 7604 and 7524 past that start.
    /// </summary>
    private const int PreambleScanOffset = 42076;
    private const int PreambleListOffset = 150084;
    private const uint PreambleEntrySize = 76;
    private const int PreambleListCountOffset = 7600;
    private const int PreambleListFlagsOffset = 7604;
    private const int PreambleDummyOffset = 7524;

    /// <summary>
    /// RSSI offsets: the list starts 4 bytes into ScanStatus, with count, flags and dummy entry
    /// 42000, 42004 and 41972 past that start.
    /// </summary>
    private const int RssiListOffset = 4;
    private const uint RssiEntrySize = 28;
    private const int RssiListCountOffset = 42000;
    private const int RssiListFlagsOffset = 42004;
    private const int RssiDummyOffset = 41972;

    private const int ScansRemainingOffset = 150076;
    private const int ScansRemainingFlagsOffset = 150080;

    /// <summary>
    /// Used as a bit mask: any flag byte with bit value 4 set is treated as invalid, and 4 is also
    /// the flag written into results that have no value.
    /// </summary>
    private const byte Invalid = 4;
    private const uint NoIndex = 65535;

    #region Functions

    /// <summary>
    /// Returns the preamble entry selected by the ticket if its field flags at
    /// <paramref name="validityOffset"/> are valid; otherwise null.
    /// </summary>
    unsafe private static byte* findPreambleEntry(
        ScanStatus* scanStatus, ScanTicket ticket, int validityOffset)
    {
        // The preamble scan state that beg receives starts 42076 bytes into ScanStatus.
        uint index = beg((WimaxPreambleScan*)((byte*)scanStatus + PreambleScanOffset), ticket);
        byte* list = (byte*)scanStatus + PreambleListOffset;
        uint count = (uint)(*(int*)(list + PreambleListCountOffset));
        // Because count is read as uint, a negative stored count becomes very large and does not
        // reject the index here.
        if (index >= count)
        {
            return null;
        }
        // If the list's own flags are invalid, every index resolves to the single dummy entry.
        // Otherwise the entry is at index × 76, so index 3 lands 228 bytes into the list, or
        // 150312 bytes into ScanStatus.
        byte* entry = (list[PreambleListFlagsOffset] & Invalid) == 0
            ? list + (int)(index * PreambleEntrySize)
            : list + PreambleDummyOffset;
        // Each getter passes the offset of its field's flag byte, so one entry can be valid for
        // one field and invalid for another.
        if ((entry[validityOffset] & Invalid) != 0)
        {
            return null;
        }
        return entry;
    }

    /// <summary>
    /// Returns the RSSI entry selected by the ticket if its field flags at
    /// <paramref name="validityOffset"/> are valid; otherwise null.
    /// </summary>
    unsafe private static byte* findRssiEntry(
        ScanStatus* scanStatus, ScanTicket ticket, int validityOffset)
    {
        // azj receives the ScanStatus pointer itself, reinterpreted as its RSSI scan state.
        uint index = azj((RssiScan*)scanStatus, ticket);
        byte* list = (byte*)scanStatus + RssiListOffset;
        uint count = (uint)(*(int*)(list + RssiListCountOffset));
        // NoIndex (65535) is rejected explicitly here. The preamble lookup relies on the count
        // check alone.
        if (index == NoIndex || index >= count)
        {
            return null;
        }
        // Valid list: index × 28, so index 2 gives 56 bytes into the list, or 60 bytes into
        // ScanStatus. Invalid list: the dummy entry at 41972 is used.
        byte* entry = (list[RssiListFlagsOffset] & Invalid) == 0
            ? list + (int)(index * RssiEntrySize)
            : list + RssiDummyOffset;
        if ((entry[validityOffset] & Invalid) != 0)
        {
            return null;
        }
        return entry;
    }

    #region Preamble values

    /// <summary>
    /// Copies the float at entry offset 24 and the flag byte at 28 into result bytes 0 to 4.
    /// </summary>
    unsafe internal static bg* getDlPreambleRssi(
        ScanStatus* scanStatus,
        bg* result, ScanTicket ticket)
    {
        *(float*)result = 0f;
        *((byte*)result + 4) = Invalid;
        // The offset passed is the flag byte that follows the float field at 24.
        byte* entry = findPreambleEntry(scanStatus, ticket, 28);
        if (entry != null)
        {
            *(float*)result = *(float*)(entry + 24);
            *((byte*)result + 4) = entry[28];
        }
        return result;
    }

    /// <summary>
    /// Copies the two-byte field at entry offset 32 and its flag at 34 into result bytes 0 to 2.
    /// </summary>
    unsafe internal static bf* getDlPreambleRfBin(
        ScanStatus* scanStatus,
        bf* result, ScanTicket ticket)
    {
        *(short*)result = 0;
        *((byte*)result + 2) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 34);
        if (entry != null)
        {
            *(ushort*)result = *(ushort*)(entry + 32);
            *((byte*)result + 2) = entry[34];
        }
        return result;
    }

    /// <summary>
    /// Copies the int at entry offset 44 and its flag at 48.
    /// </summary>
    unsafe internal static bc* getDlPreambleSinr(
        ScanStatus* scanStatus,
        bc* result, ScanTicket ticket)
    {
        *(int*)result = 0;
        *((byte*)result + 4) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 48);
        if (entry != null)
        {
            *(int*)result = *(int*)(entry + 44);
            *((byte*)result + 4) = entry[48];
        }
        return result;
    }

    /// <summary>
    /// Copies the two-byte field at entry offset 52 and its flag at 54.
    /// </summary>
    unsafe internal static bf* getPreambleField52(
        ScanStatus* scanStatus,
        bf* result, ScanTicket ticket)
    {
        *(short*)result = 0;
        *((byte*)result + 2) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 54);
        if (entry != null)
        {
            *(ushort*)result = *(ushort*)(entry + 52);
            *((byte*)result + 2) = entry[54];
        }
        return result;
    }

    /// <summary>
    /// Copies the two-byte field at entry offset 2 and its flag at 4.
    /// </summary>
    unsafe internal static bf* getPreambleField2(
        ScanStatus* scanStatus,
        bf* result, ScanTicket ticket)
    {
        *(short*)result = 0;
        *((byte*)result + 2) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 4);
        if (entry != null)
        {
            *(ushort*)result = *(ushort*)(entry + 2);
            *((byte*)result + 2) = entry[4];
        }
        return result;
    }

    /// <summary>
    /// Copies the single byte at entry offset 56 and its flag at 57 into result bytes 0 and 1.
    /// </summary>
    unsafe internal static be* getBsid(
        ScanStatus* scanStatus,
        be* result, ScanTicket ticket)
    {
        *(sbyte*)result = 0;
        *((byte*)result + 1) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 57);
        if (entry != null)
        {
            *(byte*)result = entry[56];
            *((byte*)result + 1) = entry[57];
        }
        return result;
    }

    /// <summary>
    /// Copies the float at entry offset 36 and its flag at 40.
    /// </summary>
    unsafe internal static bg* getUlPreambleRssi(
        ScanStatus* scanStatus,
        bg* result, ScanTicket ticket)
    {
        *(float*)result = 0f;
        *((byte*)result + 4) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 40);
        if (entry != null)
        {
            *(float*)result = *(float*)(entry + 36);
            *((byte*)result + 4) = entry[40];
        }
        return result;
    }

    /// <summary>
    /// Copies the int at entry offset 68 and its flag at 72.
    /// </summary>
    unsafe internal static bh* getCinr(
        ScanStatus* scanStatus,
        bh* result, ScanTicket ticket)
    {
        *(int*)result = 0;
        *((byte*)result + 4) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 72);
        if (entry != null)
        {
            *(int*)result = *(int*)(entry + 68);
            *((byte*)result + 4) = entry[72];
        }
        return result;
    }

    /// <summary>
    /// Copies the int at entry offset 60 and its flag at 64.
    /// </summary>
    unsafe internal static bh* getPreambleField60(
        ScanStatus* scanStatus,
        bh* result, ScanTicket ticket)
    {
        *(int*)result = 0;
        *((byte*)result + 4) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 64);
        if (entry != null)
        {
            *(int*)result = *(int*)(entry + 60);
            *((byte*)result + 4) = entry[64];
        }
        return result;
    }

    /// <summary>
    /// Copies the byte at the very start of the entry and its flag at offset 1.
    /// </summary>
    unsafe internal static be* getPreambleId(
        ScanStatus* scanStatus,
        be* result, ScanTicket ticket)
    {
        *(sbyte*)result = 0;
        *((byte*)result + 1) = Invalid;
        byte* entry = findPreambleEntry(scanStatus, ticket, 1);
        if (entry != null)
        {
            *(byte*)result = entry[0];
            *((byte*)result + 1) = entry[1];
        }
        return result;
    }

    #endregion

    #region RSSI

    /// <summary>
    /// RSSI entries use the same layout, a field followed by its flag. This one reads the float at
    /// 16 and its flag at 20.
    /// </summary>
    unsafe internal static bg* getTotalRssi(
        ScanStatus* scanStatus,
        bg* result, ScanTicket ticket)
    {
        *(float*)result = 0f;
        *((byte*)result + 4) = Invalid;
        byte* entry = findRssiEntry(scanStatus, ticket, 20);
        if (entry != null)
        {
            *(float*)result = *(float*)(entry + 16);
            *((byte*)result + 4) = entry[20];
        }
        return result;
    }

    unsafe internal static bf* getRfBin(
        ScanStatus* scanStatus,
        bf* result, ScanTicket ticket)
    {
        *(short*)result = 0;
        *((byte*)result + 2) = Invalid;
        // The RF bin is the first two bytes of the RSSI entry, with its flag at offset 2.
        byte* entry = findRssiEntry(scanStatus, ticket, 2);
        if (entry != null)
        {
            *(ushort*)result = *(ushort*)entry;
            *((byte*)result + 2) = entry[2];
        }
        return result;
    }

    /// <summary>
    /// Reads the float at RSSI entry offset 8 and its flag at 12.
    /// </summary>
    unsafe internal static bg* getRssi(
        ScanStatus* scanStatus,
        bg* result, ScanTicket ticket)
    {
        *(float*)result = 0f;
        *((byte*)result + 4) = Invalid;
        byte* entry = findRssiEntry(scanStatus, ticket, 12);
        if (entry != null)
        {
            *(float*)result = *(float*)(entry + 8);
            *((byte*)result + 4) = entry[12];
        }
        return result;
    }

    #endregion

    #region Counts

    /// <summary>
    /// Reports the RSSI list count, using the list's own flag byte both as the guard and as the
    /// copied flag.
    /// </summary>
    unsafe internal static bf* getRssiScanned(
        ScanStatus* scanStatus, bf* result)
    {
        *(short*)result = 0;
        *((byte*)result + 2) = Invalid;
        byte* list = (byte*)scanStatus + RssiListOffset;
        // The flag value is kept so it can be passed into the result unchanged.
        byte validity = list[RssiListFlagsOffset];
        if ((validity & Invalid) == 0)
        {
            *(short*)result = (short)(*(int*)(list + RssiListCountOffset));
            *((byte*)result + 2) = validity;
        }
        return result;
    }

    /// <summary>
    /// Reports the remaining-scan counter times three, so a stored 5 yields 15. The product is
    /// narrowed to short.
    /// </summary>
    unsafe internal static bf* getScansRemainingTripled(
        ScanStatus* scanStatus, bf* result)
    {
        *(short*)result = 0;
        *((byte*)result + 2) = Invalid;
        if ((*((byte*)scanStatus + ScansRemainingFlagsOffset) & Invalid) == 0)
        {
            *(short*)result = (short)(*(int*)((byte*)scanStatus + ScansRemainingOffset) * 3);
            *((byte*)result + 2) = 2;
        }
        return result;
    }

    /// <summary>
    /// Reports the preamble list count, guarded by the list flags, and writes the fixed flag 2 on
    /// success.
    /// </summary>
    unsafe internal static bf* getDlPreambleScanned(
        ScanStatus* scanStatus, bf* result)
    {
        *(short*)result = 0;
        *((byte*)result + 2) = Invalid;
        byte* list = (byte*)scanStatus + PreambleListOffset;
        if ((list[PreambleListFlagsOffset] & Invalid) == 0)
        {
            *(short*)result = (short)(*(int*)(list + PreambleListCountOffset));
            *((byte*)result + 2) = 2;
        }
        return result;
    }

    /// <summary>
    /// Same guard and flag as the tripled variant, but reports the raw counter narrowed to short.
    /// </summary>
    unsafe internal static bf* getScansRemaining(
        ScanStatus* scanStatus, bf* result)
    {
        *(short*)result = 0;
        *((byte*)result + 2) = Invalid;
        if ((*((byte*)scanStatus + ScansRemainingFlagsOffset) & Invalid) == 0)
        {
            *(short*)result = (short)(*(int*)((byte*)scanStatus + ScansRemainingOffset));
            *((byte*)result + 2) = 2;
        }
        return result;
    }

    #endregion

    #endregion
}
