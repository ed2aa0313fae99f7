using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class UlDataRespTypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if(!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 8239);
      return text;
    }

    static UlDataRespTypeTable()
    {
      table = new Dictionary<uint, string>()
      {
        {
          1U,
          StringDecoder.Decode("", 29475)
        },
        {
          2U,
          StringDecoder.Decode("", 43287)
        }
      };
    }
  }
}
