using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class FchFrameRateTable
  {
    private static Dictionary<UInt32, String> table;

    static FchFrameRateTable()
    {
      Dictionary<UInt32, String> temp;

      temp = new Dictionary<UInt32, String>();
      temp.Add(0, "Full");
      temp.Add(1, "Half");
      temp.Add(2, "Quarter Rate");
      temp.Add(3, "Eighth Rate");

      table = temp;
    }

    public static String Lookup(UInt32 key)
    {
      String result = String.Empty;

      if (table.TryGetValue(key, out result) == false)
      {
        result = "Table Not Defined.";
      }
      return result;
    }
  }
}
