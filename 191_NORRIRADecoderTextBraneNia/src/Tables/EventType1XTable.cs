using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class EventType1XTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!EventType1XTable.table.TryGetValue(key, out str))
        str = "";
      return str;
    }

    static EventType1XTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, "All block transfer completed in UL");
      dictionary.Add(1U, "All block transfer completed in DL");
      dictionary.Add(2U, "Remot high utilization");
      dictionary.Add(3U, "Unknown");
      EventType1XTable.table = dictionary;
    }
  }
}
