using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
/// Lookup table for Type 'CBS_DataCodingScheme_01xxBit5Table'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class CBS_DataCodingScheme_01xxBit5Table
{
    /// <summary>
    /// Lookup text for value 'key'.
    /// </summary>
    /// <param name="key">The value to lookup</param>
    /// <returns>Lookup text if value exist, otherwise 'ERROR Unknown enum'.</returns>
    public static string Lookup(uint key)
    {
        string value = string.Empty;
        if (!table.TryGetValue(key, out value))
            value = "ERROR Unknown enum";
        return value;
    }
    static Dictionary<uint, string> table =new Dictionary<uint, string>() {
    {0, "uncompressed"}
,    {32, "compressed"}
};
}
}
