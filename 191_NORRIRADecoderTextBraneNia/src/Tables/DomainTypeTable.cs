using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class DomainTypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!DomainTypeTable.table.TryGetValue(key, out str))
        str = "";
      return str;
    }

    static DomainTypeTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, "CS");
      dictionary.Add(1U, "PS");
      DomainTypeTable.table = dictionary;
    }
  }
}
