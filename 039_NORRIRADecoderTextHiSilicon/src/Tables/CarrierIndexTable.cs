using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;
using System;


namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class CarrierIndexTable
  {
    private static Dictionary<CarrierIndex, string> table;

    public static string Lookup(CarrierIndex key)
    {
      string str = string.Empty;
      if (!NORRIRA.Decoder.Text.HiSilicon.Tables.CarrierIndexTable.table.TryGetValue(key, out str))
      {
        if (Enum.IsDefined(typeof (CarrierIndex), (object) key))
          str = Enum.GetName(typeof (CarrierIndex), (object) key);
        else
          str = "{Unknown}";
      }
      return str;
    }

    static CarrierIndexTable()
    {
      Dictionary<CarrierIndex, string> dictionary = new Dictionary<CarrierIndex, string>();
      dictionary.Add((CarrierIndex) 0, "Frequency1");
      dictionary.Add((CarrierIndex) 1, "Frequency2");
      dictionary.Add((CarrierIndex) 2, "Frequency3");
      dictionary.Add((CarrierIndex) 3, "Frequency4");
      NORRIRA.Decoder.Text.HiSilicon.Tables.CarrierIndexTable.table = dictionary;
    }
  }
}
