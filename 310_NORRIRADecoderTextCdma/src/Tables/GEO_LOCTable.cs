using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class GEO_LOCTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if (!table.TryGetValue(key, out text))
      {
        text = "";
      }
      return text;
    }

    static GEO_LOCTable()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "NOT_LOCATED");
      entries.Add(1u, "CELL");
      entries.Add(2u, "OTHER_GPS__RESERVED");
      entries.Add(3u, "A_GPS");
      table = entries;
    }
  }
}
