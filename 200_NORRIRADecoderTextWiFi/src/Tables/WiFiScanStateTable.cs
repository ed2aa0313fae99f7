using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.WiFi;

namespace NORRIRA.Decoder.Text.WiFi.Tables
{
  using System.Collections.Generic;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class WiFiScanStateTable
  {
    private static Dictionary<WiFiScanState, string> table;

    public static string Lookup(WiFiScanState key)
    {
      string empty = string.Empty;
      if (table.TryGetValue(key, out empty))
        return empty;
      if (!System.Enum.IsDefined(typeof (WiFiScanState), key))
        empty = Decrypt.Decode("\x0007\x0000\x001B\x0009\x0009", 49928);
      else
        empty = System.Enum.GetName(typeof (WiFiScanState), key);
      return empty;
    }

    /// <summary>
    /// Initializes static members of the <see cref="WiFiScanStateTable"/> class.
    /// </summary>
    static WiFiScanStateTable()
    {
      Dictionary<WiFiScanState, string> dictionary = new Dictionary<WiFiScanState, string>();
      dictionary.Add(WiFiScanState.Off, Decrypt.Decode("\x005E\x000A\x0003\x0003\x0004", 24493));
      dictionary.Add(WiFiScanState.On, Decrypt.Decode("\x0007\x0001\x0000\x0016", 55896));
      WiFiScanStateTable.table = dictionary;
    }
  }
}
