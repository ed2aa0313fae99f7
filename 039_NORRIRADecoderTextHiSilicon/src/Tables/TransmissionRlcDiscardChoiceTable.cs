namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
  using System;
  using NORRIRA.Decoder.Messages.HiSilicon;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;


  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class TransmissionRlcDiscardChoiceTable
  {
    private static Dictionary<TransmissionRlcDiscardChoice, string> table;

    public static string Lookup(TransmissionRlcDiscardChoice key)
    {
      string str = string.Empty;
      if (!NORRIRA.Decoder.Text.HiSilicon.Tables.TransmissionRlcDiscardChoiceTable.table.TryGetValue(key, out str))
      {
        if (Enum.IsDefined(typeof (TransmissionRlcDiscardChoice), (object) key))
          str = Enum.GetName(typeof (TransmissionRlcDiscardChoice), (object) key);
        else
          str = "{Unknown}";
      }
      return str;
    }

    static TransmissionRlcDiscardChoiceTable()
    {
      Dictionary<TransmissionRlcDiscardChoice, string> dictionary = new Dictionary<TransmissionRlcDiscardChoice, string>();
      dictionary.Add((TransmissionRlcDiscardChoice) 0, "NotUsed");
      dictionary.Add((TransmissionRlcDiscardChoice) 1, "TimeBased");
      dictionary.Add((TransmissionRlcDiscardChoice) 2, "HardCodedConstantSetTo1");
      dictionary.Add((TransmissionRlcDiscardChoice) 3, "HardCodedConstantSetTo10");
      dictionary.Add((TransmissionRlcDiscardChoice) 4, "HardCodedConstantSetTo0");
      NORRIRA.Decoder.Text.HiSilicon.Tables.TransmissionRlcDiscardChoiceTable.table = dictionary;
    }
  }
}
