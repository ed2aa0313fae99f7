using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class EventType6XTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!EventType6XTable.table.TryGetValue(key, out str))
        str = "";
      return str;
    }

    static EventType6XTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, "DTCH data");
      dictionary.Add(1U, "Missing DTCH data");
      dictionary.Add(2U, "CRC error in header");
      EventType6XTable.table = dictionary;
    }
  }
}
