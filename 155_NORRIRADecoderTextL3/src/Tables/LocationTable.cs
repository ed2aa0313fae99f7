using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
/// Lookup table for Type 'LocationTable'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class LocationTable
{
    /// <summary>
    /// Lookup text for value 'key'.
    /// </summary>
    /// <param name="key">The value to lookup</param>
    /// <returns>Lookup text if value exist, otherwise 'Reserved'.</returns>
    public static string Lookup(uint key)
    {
        string value = string.Empty;
        if (!table.TryGetValue(key, out value))
            value = "Reserved";
        return value;
    }
    static Dictionary<uint, string> table =new Dictionary<uint, string>() {
    {0, "User"}
,    {1, "Private network serving the local user"}
,    {2, "Public network serving the local user"}
,    {4, "Public network serving the remote user"}
,    {5, "Private network serving the remote user"}
,    {10, "Network beyond interworking point"}
};
}
}
