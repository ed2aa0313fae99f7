using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class RrcRlcModeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!RrcRlcModeTable.table.TryGetValue(key, out str))
      {
        str = "";
      }
      return str;
    }

    static RrcRlcModeTable()
    {
      RrcRlcModeTable.table = new Dictionary<uint, string>() { { 0U, "RLC-UM" }, { 1U, "RLC-AM" }, { 2U, "RLC-TM" } };
    }
  }
}
