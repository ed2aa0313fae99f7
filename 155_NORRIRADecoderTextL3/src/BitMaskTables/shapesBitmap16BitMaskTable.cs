using System;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3.BitMaskTables
{
/// <summary>
/// Lookup table for Type 'shapesBitmap16BitMaskTable'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class shapesBitmap16BitMaskTable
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
        if (mask == 32768 && ((value & 32768) == 32768))
        {
            return "ellipsoidPoint";
        }
        if (mask == 16384 && ((value & 16384) == 16384))
        {
            return "ellipsoidPointWithUncertaintyCircle";
        }
        if (mask == 8192 && ((value & 8192) == 8192))
        {
            return "ellipsoidPointWithUncertaintyEllipse";
        }
        if (mask == 4096 && ((value & 4096) == 4096))
        {
            return "polygon";
        }
        if (mask == 2048 && ((value & 2048) == 2048))
        {
            return "ellipsoidPointWithAltitude";
        }
        if (mask == 1024 && ((value & 1024) == 1024))
        {
            return "ellipsoidPointWithAltitudeAndUncertaintyElipsoid";
        }
        if (mask == 512 && ((value & 512) == 512))
        {
            return "ellipsoidArc";
        }
        return string.Empty;
    }
}
}
