using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class Q_TrueFalseTable
  {
    private static Dictionary<UInt32, String> table;

    static Q_TrueFalseTable()
    {
      table = new Dictionary<UInt32, String>()
      {
         {(UInt32)0, "False"},
         {(UInt32)1, "True"}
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
