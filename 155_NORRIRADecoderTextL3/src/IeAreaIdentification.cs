namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeAreaIdentification
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAreaIdentification ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Length", ie.Length);
      formatData.AddField("GalsarenDigit2", ie.GalsarenDigit2);
      formatData.AddField("GalsarenDigit1", ie.GalsarenDigit1);
      formatData.AddField("MncDigit3", ie.MncDigit3);
      formatData.AddField("GalsarenDigit3", ie.GalsarenDigit3);
      if (ie.OptionalMNC_INCLUDED != null)
      {
        formatData.AddField("MncDigit2", ie.OptionalMNC_INCLUDED.MncDigit2);
        formatData.AddField("MncDigit1", ie.OptionalMNC_INCLUDED.MncDigit1);
      }
      if (ie.OptionalLEN3 != null)
      {
        if (ie.OptionalLEN3.OptionalutranCellId != null)
        {
          formatData.AddField("UtranCellIdentity", ie.OptionalLEN3.OptionalutranCellId.UtranCellIdentity);
        }
        if (ie.OptionalLEN3.OptionalLEN5 != null)
        {
          formatData.AddField("LAC", ie.OptionalLEN3.OptionalLEN5.LAC);
          if (ie.OptionalLEN3.OptionalLEN5.OptionalCellGlobalId != null)
          {
            formatData.AddField("CI", ie.OptionalLEN3.OptionalLEN5.OptionalCellGlobalId.CI);
          }
          if (ie.OptionalLEN3.OptionalLEN5.OptionalRoutingAreaCode != null)
          {
            formatData.AddField("RAC", ie.OptionalLEN3.OptionalLEN5.OptionalRoutingAreaCode.RAC);
          }
        }
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAreaIdentification ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAreaIdentification ie)
    {
      return "AreaIdentification";
    }
  }
}
