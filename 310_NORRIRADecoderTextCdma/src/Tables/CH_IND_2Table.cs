using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class CH_IND_2Table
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

    static CH_IND_2Table()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "");
      entries.Add(1u, "_1_X_RC3_DCCH__2_5_MSEC_FRAMES");
      entries.Add(2u, "BLANK_1");
      entries.Add(3u, "");
      entries.Add(4u, "_6_5_KBPS_SCH__SPREAD_RATE_3__TURBO_CODING");
      entries.Add(5u, "_6_5_KBPS_SCH__SPREAD_RATE_3__CONVOLUTIONAL_CODING");
      entries.Add(6u, "_9_6_KBPS_SCH__SPREAD_RATE_1__5_INTERLEAVING_");
      entries.Add(7u, "_9_6_KBPS_SCH__SPREAD_RATE_1__TURBO_CODING__20_INTERLEAVING_");
      table = entries;
    }
  }
}
