using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroGprsEdgeBlockTypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if (!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 53189);

      return text;
    }

    static PritatroGprsEdgeBlockTypeTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 53127));
      dictionary.Add(1U, StringDecoder.Decode("", 56276));
      dictionary.Add(2U, StringDecoder.Decode("", 43287));
      dictionary.Add(3U, StringDecoder.Decode("", 11130));
      dictionary.Add(4U, StringDecoder.Decode("", 47004));
      table = dictionary;
    }
  }
}
