using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
  /// <summary>
  /// Provides access to a lookup table of RP_MTI_UL values and their associated text strings.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class RP_MTI_ULTable
  {
    private static Dictionary<uint, string> table = new Dictionary<uint, string>()
    {
      { 0, "RP-DATA" },
      { 2, "RP-ACK" },
      { 4, "RP-ERROR" },
      { 6, "RP-SMMA" }
    };

    /// <summary>
    /// Gets the RP_MTI_UL descriptive text associated with the table key.
    /// </summary>
    public static string Lookup(uint key)
    {
      string value = string.Empty;
      if (!table.TryGetValue(key, out value))
      {
        // key was not in the table; return default value
        value = "Reserved";
      }

      return value;
    }
  }
}
