using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroRakeTransportChannelType_DlTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if (!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 8239);
      return text;
    }

    static PritatroRakeTransportChannelType_DlTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, StringDecoder.Decode("", 24770));
      dictionary.Add(1U, StringDecoder.Decode("", 60409));
      dictionary.Add(2U, StringDecoder.Decode("", 29602));
      table = dictionary;
    }
  }
}
