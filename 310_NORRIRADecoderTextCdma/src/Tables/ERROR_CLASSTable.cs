using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class ERROR_CLASSTable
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

    static ERROR_CLASSTable()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "ORMAL");
      entries.Add(2u, "BASE_STATION_FATAL");
      entries.Add(3u, "INFORMATION_ONLY");
      table = entries;
    }
  }
}
