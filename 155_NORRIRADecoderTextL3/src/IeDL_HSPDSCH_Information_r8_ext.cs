namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeDL_HSPDSCH_Information_r8_ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r8_ext ie, FormatData formatData, TextDecoderContext context)
    {
      string modeSpecificInfoString = string.Empty; if (ie._choice_2 == (int)0) modeSpecificInfoString = "tdd"; else if (ie._choice_2 == (int)1) modeSpecificInfoString = "fdd"; else modeSpecificInfoString = "ERROR Unknown choice"; formatData.AddField("modeSpecificInfo", modeSpecificInfoString);
      if (ie.Optionaltdd != null)
      { string OptionaltddString = (string)String.Empty; if (ie.Optionaltdd._choice_4 == (int)0) OptionaltddString = "tdd384"; else if (ie.Optionaltdd._choice_4 == (int)1) OptionaltddString = "tdd768"; else if (ie.Optionaltdd._choice_4 == (int)2) OptionaltddString = "tdd128"; else OptionaltddString = "ERROR Unknown choice"; formatData.AddField("tdd", OptionaltddString);
        if (ie.Optionaltdd.Optionaltdd384 != null)
        {  }
        if (ie.Optionaltdd.Optionaltdd768 != null)
        {  }
        if (ie.Optionaltdd.Optionaltdd128 != null)
        { if (ie.Optionaltdd.Optionaltdd128.OptionaloutofSyncWindow != null)
          { string OptionaloutofSyncWindowString = (string)String.Empty; OptionaloutofSyncWindowString = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.OutofSyncWindowTable.Lookup(ie.Optionaltdd.Optionaltdd128.OptionaloutofSyncWindow.Value)); formatData.AddField("outofSyncWindow", OptionaloutofSyncWindowString); } } }
      if (ie.Optionalfdd != null)
      {  }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r8_ext ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r8_ext ie)
    {
      return "DL_HSPDSCH_Information_r8_ext";
    }
  }
}
