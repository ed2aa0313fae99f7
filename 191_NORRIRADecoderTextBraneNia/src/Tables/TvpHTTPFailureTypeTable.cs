using System.Collections.Generic;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class TvpHTTPFailureTypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string str = string.Empty;
      if (!TvpHTTPFailureTypeTable.table.TryGetValue(key, out str))
        str = "";
      return str;
    }

    static TvpHTTPFailureTypeTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, "No HTTP server response");
      dictionary.Add(1U, "TCP Connect wait timout");
      dictionary.Add(2U, "No better system to roll back to");
      dictionary.Add(3U, "Error encrypting one of the URL's");
      dictionary.Add(4U, "Error writing to one of the Cookies files");
      TvpHTTPFailureTypeTable.table = dictionary;
    }
  }
}
