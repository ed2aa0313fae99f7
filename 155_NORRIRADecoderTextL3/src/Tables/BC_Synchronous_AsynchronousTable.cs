using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
/// Lookup table for Type 'BC_Synchronous_AsynchronousTable'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class BC_Synchronous_AsynchronousTable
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
    {0, "synchronous"}
,    {1, "asynchronous"}
};
}
}
