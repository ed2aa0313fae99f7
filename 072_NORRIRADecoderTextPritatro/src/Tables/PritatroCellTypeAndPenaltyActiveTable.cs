using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroCellTypeAndPenaltyActiveTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if (!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 41441);
      return text;
    }

    static PritatroCellTypeAndPenaltyActiveTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 9959));
      dictionary.Add(1U, StringDecoder.Decode("", 32666));
      dictionary.Add(2U, StringDecoder.Decode("", 29649));
      dictionary.Add(3U, StringDecoder.Decode("", 47800));
      dictionary.Add(4U, StringDecoder.Decode("", 6851));
      dictionary.Add(5U, StringDecoder.Decode("", 65375));
      dictionary.Add(6U, StringDecoder.Decode("", 22434));
      dictionary.Add(7U, StringDecoder.Decode("", 16032));
      table = dictionary;
    }
  }
}
