namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeSS_PCS_Extensions
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSS_PCS_Extensions ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalextensionList != null)
      {
        formatData.BeginIE(IeHexString_8bit.GetName(ie.OptionalextensionList), IeHexString_8bit.GetValueText(ie.OptionalextensionList));
        IeHexString_8bit.FormatIE(ie.OptionalextensionList, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSS_PCS_Extensions ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSS_PCS_Extensions ie)
    {
      return "PCS Extensions";
    }
  }
}
