using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class RTCH_OrderQ_0x03Table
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

    static RTCH_OrderQ_0x03Table()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "DEL_RETURN_IF_DOM_PER_DRC");
      entries.Add(1u, "DEL_RET_IF_DOM_OVERRIDE_REQ");
      table = entries;
    }
  }
}
