using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class D_SIG_ENCRYPT_MODE_disableTable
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

    static D_SIG_ENCRYPT_MODE_disableTable()
    {
      Dictionary<uint, string> entries = new Dictionary<uint, string>();
      entries.Add(0u, "ZERO");
      entries.Add(1u, "SIG_ENCRYPT_MODE_SET_EXTMSG");
      entries.Add(2u, "CONTINUE_REQUIRING_ENCRYPTION");
      table = entries;
    }
  }
}
