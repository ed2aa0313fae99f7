using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PILOT_REC_TYPE_2_7_2_3_2_34_1Table
  {
    private static Dictionary<uint, string> table;

    static PILOT_REC_TYPE_2_7_2_3_2_34_1Table()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, "CDMA Pilot");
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
