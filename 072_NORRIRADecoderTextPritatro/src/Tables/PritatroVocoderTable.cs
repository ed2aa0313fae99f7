using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroVocoderTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string temp = string.Empty;
      if(!table.TryGetValue(key, out temp))
        temp = StringDecoder.Decode("", 41441);
      return temp;
    }

    static PritatroVocoderTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 30102));
      dictionary.Add(1U, StringDecoder.Decode("", 12273));
      dictionary.Add(33U, StringDecoder.Decode("", 17682));
      dictionary.Add(65U, StringDecoder.Decode("", 55732));
      dictionary.Add(15U, StringDecoder.Decode("", 10657));
      dictionary.Add(3U, StringDecoder.Decode("", 9001));
      dictionary.Add(11U, StringDecoder.Decode("", 35263));
      dictionary.Add(19U, StringDecoder.Decode("", 38495));
      table = dictionary;
    }
  }
}
