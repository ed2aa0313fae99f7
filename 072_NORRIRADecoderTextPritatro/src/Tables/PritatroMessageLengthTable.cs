using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroMessageLengthTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string temp = string.Empty;
      if(!table.TryGetValue(key, out temp))
        temp = StringDecoder.Decode("", 41441);
      return temp;
    }

    static PritatroMessageLengthTable()
    {
      table = new Dictionary<uint, string>()
      {
        {
          0U,
          StringDecoder.Decode("", 49031)
        },
        {
          1U,
          StringDecoder.Decode("", 58030)
        }
      };
    }
  }
}
