using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PRIORITYTable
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

    static PRIORITYTable()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "BACKGROUND");
      entries.Add(1u, "NOT_ URGENT");
      entries.Add(2u, "URGENT");
      entries.Add(3u, "EMERGENCY");
      table = entries;
    }
  }
}
