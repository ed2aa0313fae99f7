using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroTypeOfMessageTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if(!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 53189);
      return text;
    }

    static PritatroTypeOfMessageTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 37756));
      dictionary.Add(1U, StringDecoder.Decode("", 52870));
      dictionary.Add(2U, StringDecoder.Decode("", 13711));
      dictionary.Add(3U, StringDecoder.Decode("", 40525));
      dictionary.Add(4U, StringDecoder.Decode("", 27613));
      dictionary.Add(5U, StringDecoder.Decode("", 37807));
      dictionary.Add(6U, StringDecoder.Decode("àÌÎÎÂÍÇ\u0083æÑÑÌÑ\u0083îÆÐÐÂÄÆ\u008BÅÑÌÎ\u0083óËÌÍÆ\u0083×Ì\u0083óà\u008A", 163));
      table = dictionary;
    }
  }
}
