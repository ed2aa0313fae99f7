using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class FTCH_OrderQ_0x15Table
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

    static FTCH_OrderQ_0x15Table()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "ROUTE_UPDATE_RADIUS__MULICARRIER");
      entries.Add(2u, "S020_MULTICARRIER_OPERATION");
      table = entries;
    }
  }
}
