using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class MinTTITypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!MinTTITypeTable.table.TryGetValue(key, out str))
      {
        str = "";
      }
      return str;
    }

    static MinTTITypeTable()
    {
      MinTTITypeTable.table = new Dictionary<uint, string>() { { 1U, "V1.0" }, { 2U, "Reserved" }, { 3U, "V2.0" }, { 4U, "V3.0" } };
    }
  }
}
