using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
/// Lookup table for Type 'BC_RadioChannelRequirement_MsToNw_ItcNotSpeechTable'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class BC_RadioChannelRequirement_MsToNw_ItcNotSpeechTable
{
    /// <summary>
    /// Lookup text for value 'key'.
    /// </summary>
    /// <param name="key">The value to lookup</param>
    /// <returns>Lookup text if value exist, otherwise 'Undefined value'.</returns>
    public static string Lookup(uint key)
    {
        string value = string.Empty;
        if (!table.TryGetValue(key, out value))
            value = "Undefined value";
        return value;
    }
    static Dictionary<uint, string> table =new Dictionary<uint, string>() {
    {0, "Reserved"}
,    {1, "Full rate support only MS"}
,    {2, "Dual rate support MS/half rate preferred"}
,    {3, "Dual rate support MS/full rate preferred"}
};
}
}
