using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class MSG_DISPLAY_MODETable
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

    static MSG_DISPLAY_MODETable()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "IMMEDIATE");
      entries.Add(1u, "INBOX");
      entries.Add(2u, "BOTH");
      table = entries;
    }
  }
}
