using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroDrxDomainTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if(!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 41441);
      return text;
    }

    static PritatroDrxDomainTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 10425));
      dictionary.Add(1U, StringDecoder.Decode("", 37605));
      dictionary.Add(2U, StringDecoder.Decode("", 47226));
      dictionary.Add(3U, StringDecoder.Decode("", 49054));
      table = dictionary;
    }
  }
}
