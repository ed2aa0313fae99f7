using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class ActualMuxValues13kbpsSetBTable
  {
    private static Dictionary<UInt32, String> table;

    static ActualMuxValues13kbpsSetBTable()
    {
      Dictionary<UInt32, String> temp;

      temp = new Dictionary<UInt32, String>();
      temp.Add(0, "SR ID 1, Blank-and-Burst Signaling");
      temp.Add(1, "SR ID 1, Dim-and-Burst Signaling");
      temp.Add(2, "SR ID 1, Blank and Burst Signaling and Dim and Burst Signaling");
      temp.Add(3, "SR ID 1");
      temp.Add(4, "SR ID 1, Rate Set Subfield");
      temp.Add(5, "SR ID 1, Blank-and-Burst Signaling, Rate Set Subfield");
      temp.Add(6, "SR ID 1, Blank-and-Burst Signaling, Dim-and-Burst Signaling and Rate Set Subfield");
      temp.Add(7, "SR ID 3, Primary Traffic Rate EIGHTH_RATE");
      temp.Add(8, "No Octets");
      temp.Add(9, "SR ID 1, Blank-and-Burst Signaling, Dim-and-Burst Signaling, Rate Set Subfield");
      temp.Add(10, "SR ID 3, Primary Traffic Rate FULL_RATE");
      temp.Add(11, "SR ID 3, Primary Traffic Rate FULL_RATE");
      temp.Add(12, "SR ID 3, Primary Traffic Rate FULL_RATE");
      temp.Add(13, "SR ID 3, Primary Traffic Rate FULL_RATE");
      temp.Add(14, "SR ID 3, Primary Traffic Rate FULL_RATE");
      temp.Add(15, "SR ID 3, Primary Traffic Rate FULL_RATE");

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
