using System;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3.BitMaskTables
{
/// <summary>
/// Lookup table for Type 'EmergencyServiceCategoryTableBitMaskTable'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class EmergencyServiceCategoryTableBitMaskTable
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
            return "Default emergency centre";
        }

        int mask = 1<<bitNo;
        if (mask == 1 && ((value & 1) == 1))
        {
            return "Police";
        }
        if (mask == 2 && ((value & 2) == 2))
        {
            return "Ambulance";
        }
        if (mask == 4 && ((value & 4) == 4))
        {
            return "Fire Brigade";
        }
        if (mask == 8 && ((value & 8) == 8))
        {
            return "Marine Guard";
        }
        if (mask == 16 && ((value & 16) == 16))
        {
            return "Mountain Rescue";
        }
        if (mask == 32 && ((value & 32) == 32))
        {
            return "Manually initiated eCall";
        }
        if (mask == 64 && ((value & 64) == 64))
        {
            return "Automatically initiated eCall";
        }
        return string.Empty;
    }
}
}
