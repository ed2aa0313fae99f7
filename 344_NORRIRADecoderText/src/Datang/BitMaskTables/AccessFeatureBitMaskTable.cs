/**************************************************************************
 *  THIS IS A GENERATED FILE   --     DO  NOT CHANGE 
 *************************************************************************/
namespace NORRIRA.Decoder.Text.Datang.BitMaskTables
{
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Datang;
using NORRIRA.Decoder.Text.Datang.BitMaskTables;
using NORRIRA.Decoder.Text.Datang.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

/// <summary>
/// Conversion bit mask table values
/// </summary>
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public static class AccessFeatureBitMaskTable
{
    /// <summary>
    /// Perform a conversion table lookup
    /// </summary>
    /// <param name="bitNo">bit number to run query for</param>
    /// <param name="value">numeric value to run lookup against</param>
    /// <returns>Returns a string representing the value if the bitNo is true
    /// in 'value'; otherwise return string.Empty</returns>
    /// <remarks>
    /// <para>The bitNo should be treated as a power of 2.(0=1; 1=2; 2=4; 3=8;...)
    /// </para>
    /// <para>The caller needs to know the size that is being used for evaluation.
    /// </para>
    /// <para>If you have more than 32 bits, then order needs to be moved
    /// to a ULONG</para>
    /// </remarks>
    public static string Lookup(int bitNo,uint value)
    {
        // determine bit mask value
        int mask = 1 << bitNo;
        // NOTE:: any numerics in "case" statement are based on 2^#.  Meaning
        // 2 represents the bit 1, 4 represents the bit 2, 8 represents the bit 3, ...
        switch (mask)
        {
            case 1: // bit position 0
                    // bit position 0 set?
                    if ((value & 1) == 1)
                    {
                        // return string to caller
                        return "Paging Channel";
                    }
                    break;
        }
        return string.Empty;
    }
}
}
