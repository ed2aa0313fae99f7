using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class EventTypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!EventTypeTable.table.TryGetValue(key, out str))
        str = "";
      return str;
    }

    static EventTypeTable()
    {
      EventTypeTable.table = new Dictionary<uint, string>() { { 0U, "Paging" }, { 1U, "PCH DL SRB" }, { 2U, "FACH DL SRB" } };
    }
  }
}
