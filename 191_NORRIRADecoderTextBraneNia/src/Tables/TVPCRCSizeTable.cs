using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class TVPCRCSizeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!TVPCRCSizeTable.table.TryGetValue(key, out str))
      {
        str = "";
      }
      return str;
    }

    static TVPCRCSizeTable()
    {
      TVPCRCSizeTable.table = new Dictionary<uint, string>() { { 0U, "Unknown" }, { 1U, "CRC on 8 bits" }, { 2U, "CRC on 12 bits" }, { 3U, "CRC on 16 bits" }, { 4U, "CRC on 32 bits" } };
    }
  }
}
