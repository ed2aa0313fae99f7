using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class CH_IND_2_7_2_3_2_32_1Table
  {
    private static Dictionary<uint, string> table;

    static CH_IND_2_7_2_3_2_32_1Table()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, "Fundicated");
      dictionary.Add(1U, "Fundicated added RC");
      dictionary.Add(2U, "Ddicated");
      dictionary.Add(3U, "Reserved");
      dictionary.Add(4U, "Dundicated");
      dictionary.Add(5U, "Fundicated(Waiting for Traffic)");
      table = dictionary;
    }

    public static string Lookup(uint key)
    {
      string empty = string.Empty;
      if (!table.TryGetValue(key, out empty))
        empty = "Reserved";
      return empty;
    }
  }
}
