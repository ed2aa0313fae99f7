using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroCallTypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if(!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 41441);
      return text;
    }

    static PritatroCallTypeTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 11748));
      dictionary.Add(1U, StringDecoder.Decode("", 64269));
      dictionary.Add(2U, StringDecoder.Decode("", 58577));
      dictionary.Add(3U, StringDecoder.Decode("", 28220));
      dictionary.Add(4U, StringDecoder.Decode("", 8239));
      table = dictionary;
    }
  }
}
