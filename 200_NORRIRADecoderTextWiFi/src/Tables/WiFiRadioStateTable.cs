using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.WiFi;

namespace NORRIRA.Decoder.Text.WiFi.Tables
{
  using System.Collections.Generic;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class WiFiRadioStateTable
  {
    private static Dictionary<WiFiRadioState, string> table;

    public static string Lookup(WiFiRadioState key)
    {
      string empty = string.Empty;
      if (!WiFiRadioStateTable.table.TryGetValue(key, out empty))
      {
        if (!System.Enum.IsDefined(typeof (WiFiRadioState), key))
          empty = Decrypt.Decode("\x0007\x0000\x001B\x0009\x0009", 49928);
        else
          empty = System.Enum.GetName(typeof (WiFiRadioState), key);
      }
      return empty;
    }

    /// <summary>
    /// Initializes static members of the <see cref="WiFiRadioStateTable"/> class.
    /// </summary>
    static WiFiRadioStateTable()
    {
      Dictionary<WiFiRadioState, string> dictionary = new Dictionary<WiFiRadioState, string>();
      dictionary.Add(WiFiRadioState.Off, Decrypt.Decode("\x005E\x000A\x0003\x0003\x0004", 24493));
      dictionary.Add(WiFiRadioState.On, Decrypt.Decode("\x0007\x0001\x0000\x0016", 55896));
      WiFiRadioStateTable.table = dictionary;
    }
  }
}
