using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class ServiceRequest_PurposeTable
  {
    private static Dictionary<uint, string> table;

    static ServiceRequest_PurposeTable()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(0U, "Addition or deletion of services");
      dictionary.Add(1U, "Adding/Dropping Fundicated Channels");
      dictionary.Add(2U, "Reserved");
      table = dictionary;
    }

    public static string Lookup(uint key)
    {
      string empty = string.Empty;
      if (!table.TryGetValue(key, out empty))
        empty = "Reserved";
      return empty;
    }
  }
}
