namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeResponseTime
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeResponseTime ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalresponseTimeCategory != null)
      {
        formatData.BeginIE(IeResponseTimeCategory.GetName(ie.OptionalresponseTimeCategory), IeResponseTimeCategory.GetValueText(ie.OptionalresponseTimeCategory));
        IeResponseTimeCategory.FormatIE(ie.OptionalresponseTimeCategory, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeResponseTime ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeResponseTime ie)
    {
      return "ResponseTime";
    }
  }
}
