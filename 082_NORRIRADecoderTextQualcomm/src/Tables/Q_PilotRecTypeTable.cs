using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class Q_PilotRecTypeTable
  {
    private static Dictionary<UInt32, String> table;

    static Q_PilotRecTypeTable()
    {
      table = new Dictionary<UInt32, String>()
      {
         {(UInt32)0, "Normal"},
         {(UInt32)255, "Non Pilot Neighbor"}
     };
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
