using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroDpcModeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if (!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 41441);
      return text;
    }

    static PritatroDpcModeTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 5713));
      dictionary.Add(1U, StringDecoder.Decode("", 1374));
      dictionary.Add(2U, StringDecoder.Decode("", 57039));
      table = dictionary;
    }
  }
}
