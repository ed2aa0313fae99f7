using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class DRCLengthTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if (!table.TryGetValue(key, out text))
      {
        text = "UNKNOWN";
      }
      return text;
    }

    static DRCLengthTable()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "SINGLE_SLOT_DRC");
      entries.Add(1u, "TWO_SLOT_DRC");
      entries.Add(2u, "FOUR_SLOT_DRC");
      entries.Add(3u, "RESERVED");
      table = entries;
    }
  }
}
