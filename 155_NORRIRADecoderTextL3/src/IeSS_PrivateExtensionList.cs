namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeSS_PrivateExtensionList
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSS_PrivateExtensionList ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalextensionListData != null)
      {
        formatData.BeginIE(IeHexString_8bit.GetName(ie.OptionalextensionListData), IeHexString_8bit.GetValueText(ie.OptionalextensionListData));
        IeHexString_8bit.FormatIE(ie.OptionalextensionListData, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSS_PrivateExtensionList ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSS_PrivateExtensionList ie)
    {
      return "Private Extension List";
    }
  }
}
