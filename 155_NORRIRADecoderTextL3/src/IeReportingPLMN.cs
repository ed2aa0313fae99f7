namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeReportingPLMN
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReportingPLMN ie, FormatData formatData, TextDecoderContext context)
    {
      string arrayName = string.Empty;
      if (ie.AreaList != null)
      {
        formatData.BeginArray("AreaList", string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeReportingPLMN.AreaListElement element in ie.AreaList)
        {
          formatData.BeginArrayItem(arrayName);
          if (element.OptionalplmnId != null)
          {
            formatData.BeginIE(IePLMNId.GetName(element.OptionalplmnId), IePLMNId.GetValueText(element.OptionalplmnId));
            IePLMNId.FormatIE(element.OptionalplmnId, formatData, context);
            formatData.EndIE();
          }
          if (element.Optionalplmn != null)
          {
            formatData.BeginIE(IeRANTechnology.GetName(element.Optionalplmn), IeRANTechnology.GetValueText(element.Optionalplmn));
            IeRANTechnology.FormatIE(element.Optionalplmn, formatData, context);
            formatData.EndIE();
          }
          if (element.OptionalranPeriodicLocationSupport != null)
          {
            formatData.BeginIE(IeRanPeriodicLocationSupport.GetName(element.OptionalranPeriodicLocationSupport), IeRanPeriodicLocationSupport.GetValueText(element.OptionalranPeriodicLocationSupport));
            IeRanPeriodicLocationSupport.FormatIE(element.OptionalranPeriodicLocationSupport, formatData, context);
            formatData.EndIE();
          }
          if (element.OptionalINVALID != null)
          {
            formatData.AddField("Len", element.OptionalINVALID.Len);
            if (element.OptionalINVALID.OptionalparameterData != null)
            {
              formatData.BeginIE(IeHexString_8bit.GetName(element.OptionalINVALID.OptionalparameterData), IeHexString_8bit.GetValueText(element.OptionalINVALID.OptionalparameterData));
              IeHexString_8bit.FormatIE(element.OptionalINVALID.OptionalparameterData, formatData, context);
              formatData.EndIE();
            }
          }
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReportingPLMN ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReportingPLMN ie)
    {
      return "Reporting PLMN";
    }
  }
}
