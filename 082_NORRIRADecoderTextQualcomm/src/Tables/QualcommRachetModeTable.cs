using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommRachetModeTable
  {
    private static Dictionary<UInt32, String> table;

    static QualcommRachetModeTable()
    {
      Dictionary<UInt32, String> temp;

      temp = new Dictionary<UInt32, String>();
      temp.Add(0, "Normal RL Channel Gating");
      temp.Add(1, "Static RL Channel Gating");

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
