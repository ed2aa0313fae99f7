using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class TVPBarredTypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!TVPBarredTypeTable.table.TryGetValue(key, out str))
        str = "";
      return str;
    }

    static TVPBarredTypeTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, "Direct deny");
      dictionary.Add(1U, "Direct deny final");
      dictionary.Add(10U, "Direct serving cell blacklisting");
      dictionary.Add(11U, "Indirect serving cell blacklisting");
      dictionary.Add(12U, "All protocols deny");
      dictionary.Add(13U, "Protocol deny");
      dictionary.Add(14U, "Blind deny");
      dictionary.Add(15U, "Loopback deny");
      TVPBarredTypeTable.table = dictionary;
    }
  }
}
