using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class MotoroleRlcModeTableTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      var temp = string.Empty;
      if (!table.TryGetValue(key, out temp))
        temp = StringDecoder.Decode("", 36089);
      return temp;
    }

    static MotoroleRlcModeTableTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(1U, StringDecoder.Decode("", 41346));
      dictionary.Add(2U, StringDecoder.Decode("", 65330));
      dictionary.Add(3U, StringDecoder.Decode("", 21508));
      table = dictionary;
    }
  }
}
