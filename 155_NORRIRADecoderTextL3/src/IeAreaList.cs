namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeAreaList
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAreaList ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Length", ie.Length);
      string arrayName = string.Empty;
      if (ie.AreaList != null)
      {
        formatData.BeginArray("AreaList", string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IeAreaList.AreaListElement element in ie.AreaList)
        {
          formatData.BeginArrayItem(arrayName);
          formatData.AddField("Context", element.Context);
          formatData.AddField("Primitiv", element.Primitiv);
          formatData.AddField("Number", element.Number);
          if (element.Optionalarea != null)
          {
            formatData.BeginIE(IeArea.GetName(element.Optionalarea), IeArea.GetValueText(element.Optionalarea));
            IeArea.FormatIE(element.Optionalarea, formatData, context);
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
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAreaList ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAreaList ie)
    {
      return "AreaList";
    }
  }
}
