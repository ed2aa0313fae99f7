using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class PritatroWcdmaAmrCodecDataTypeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string text = string.Empty;
      if(!table.TryGetValue(key, out text))
        text = StringDecoder.Decode("", 53189);
      return text;
    }

    static PritatroWcdmaAmrCodecDataTypeTable()
    {
      table = new Dictionary<uint, string>()
      {
        {
          0U,
          StringDecoder.Decode("", 17464)
        },
        {
          1U,
          StringDecoder.Decode("", 48647)
        },
        {
          2U,
          StringDecoder.Decode("", 44913)
        }
      };
    }
  }
}
