namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
  using System;
  using NORRIRA.Decoder.Messages.HiSilicon;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class AperiodicCqiModeTable
  {
    private static Dictionary<AperiodicCqiMode, string> table;

    public static string Lookup(AperiodicCqiMode key)
    {
      string str = string.Empty;
      if (!table.TryGetValue(key, out str))
      {
        if (Enum.IsDefined(typeof(AperiodicCqiMode), (object)key))
          str = Enum.GetName(typeof(AperiodicCqiMode), (object)key);
        else
          str = "{Unknown}";
      }
      return str;
    }

    static AperiodicCqiModeTable()
    {
      Dictionary<AperiodicCqiMode, string> dictionary = new Dictionary<AperiodicCqiMode, string>();
      dictionary.Add((AperiodicCqiMode) 0, "LowLayerSelected");
      dictionary.Add((AperiodicCqiMode) 1, "EveryMainSubBandCqi");
      dictionary.Add((AperiodicCqiMode) 2, "EveryMainSubBandCqiFeedBackSingleMode");
      dictionary.Add((AperiodicCqiMode) 3, "AllSubBandsCqiPmiWithoutSingleMode");
      dictionary.Add((AperiodicCqiMode) 4, "AllSubBandsCqiPmiWithSingleMode");
      NORRIRA.Decoder.Text.HiSilicon.Tables.AperiodicCqiModeTable.table = dictionary;
    }
  }
}
