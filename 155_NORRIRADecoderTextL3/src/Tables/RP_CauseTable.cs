using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
  /// <summary>
  /// Provides access to a lookup table of RP_Cause values and their associated text strings.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class RP_CauseTable
  {
    private static Dictionary<uint, string> table = new Dictionary<uint, string>()
    {
      { 1, "Unassigned (unallocated) number" },
      { 8, "Operator determined barring" },
      { 10, "Call barred" },
      { 11, "Reserved" },
      { 21, "Short message transfer rejected" },
      { 22, "Memory capacity exceeded" },
      { 27, "Destination out of order" },
      { 28, "Unidentified sbscriber" },
      { 29, "Facility rejected" },
      { 30, "Unknon subscriber" },
      { 38, "Network out of order" },
      { 41, "Temporary failure" },
      { 42, "Congestion" },
      { 47, "Resources unavailable, unspecified" },
      { 50, "Requested facility not subscribed" },
      { 69, "Requested facility not implemented" },
      { 81, "Invalid short message transfer reference value" },
      { 95, "Semantically incorrect message" },
      { 96, "Invalid mandatory information" },
      { 97, "Message type non-existent or not implemented" },
      { 98, "Message not compatible with short message protocol state" },
      { 99, "Information element non-existent or not implemented" },
      { 111, "Protocol error, unspecified" },
      { 127, "Interworking, unspecified" }
    };

    /// <summary>
    /// Gets the RP_Cause descriptive text associated with the table key.
    /// </summary>
    public static string Lookup(uint key)
    {
      string value = string.Empty;
      if (!table.TryGetValue(key, out value))
      {
        // key was not in the table; return default value
        value = "(Treated as) Protocol error, unspecified";
      }

      return value;
    }
  }
}
