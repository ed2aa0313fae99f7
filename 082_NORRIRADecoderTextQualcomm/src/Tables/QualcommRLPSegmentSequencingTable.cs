using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommRLPSegmentSequencingTable
  {
    private static Dictionary<UInt32, String> table;

    static QualcommRLPSegmentSequencingTable()
    {
      Dictionary<UInt32, String> temp;

      temp = new Dictionary<UInt32, String>();
      temp.Add(0, "Start");
      temp.Add(1, "Continuation");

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
