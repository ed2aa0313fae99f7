using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroHsANStatusTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string temp = string.Empty;
      if (!table.TryGetValue(key, out temp))
        temp = StringDecoder.Decode("", 41441);
      return temp;
    }

    static PritatroHsANStatusTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 27813));
      dictionary.Add(1U, StringDecoder.Decode("", 38780));
      table = dictionary;
    }
  }
}
