using System;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3.BitMaskTables
{
/// <summary>
/// Lookup table for Type 'SupportedCodecBitmap16BitMaskTable'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class SupportedCodecBitmap16BitMaskTable
{
    /// <summary>
    /// Lookup value for Bit 'bitNo'
    /// </summary>
    /// <param name="bitNo">Which bit</param>
    /// <param name="value">The value to lookup</param>
    /// <returns>String representation of enumerator value, otherwise empty string</returns>
    /// <remarks>Will return an empty string if value is not defined for bit</remarks>
    public static string Lookup(int bitNo, uint value)
    {
        if (value == 0)
        {
            return "Error";
        }

        int mask = 1<<bitNo;
        if (mask == 256 && ((value & 256) == 256))
        {
            return "GSM FR";
        }
        if (mask == 512 && ((value & 512) == 512))
        {
            return "GSM HR";
        }
        if (mask == 1024 && ((value & 1024) == 1024))
        {
            return "GSM EFR";
        }
        if (mask == 2048 && ((value & 2048) == 2048))
        {
            return "FR AMR";
        }
        if (mask == 4096 && ((value & 4096) == 4096))
        {
            return "HR AMR";
        }
        if (mask == 8192 && ((value & 8192) == 8192))
        {
            return "UMTS AMR";
        }
        if (mask == 16384 && ((value & 16384) == 16384))
        {
            return "UMTS AMR 2";
        }
        if (mask == 32768 && ((value & 32768) == 32768))
        {
            return "TDMA EFR";
        }
        if (mask == 1 && ((value & 1) == 1))
        {
            return "PDC EFR";
        }
        if (mask == 2 && ((value & 2) == 2))
        {
            return "FR AMR-WB";
        }
        if (mask == 4 && ((value & 4) == 4))
        {
            return "UMTS AMR-WB";
        }
        if (mask == 8 && ((value & 8) == 8))
        {
            return "OHR AMR";
        }
        if (mask == 16 && ((value & 16) == 16))
        {
            return "OFR AMR-WB";
        }
        if (mask == 32 && ((value & 32) == 32))
        {
            return "OHR AMR-WB";
        }
        if (mask == 64 && ((value & 64) == 64))
        {
            return "reserved";
        }
        if (mask == 128 && ((value & 128) == 128))
        {
            return "reserved";
        }
        return string.Empty;
    }
}
}
