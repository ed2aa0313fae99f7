using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroT3314Table
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if(!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 41441);
      return text;
    }

    static PritatroT3314Table()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 21088));
      dictionary.Add(1U, StringDecoder.Decode("", 24078));
      table = dictionary;
    }
  }
}
