namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeSS_ExtensionContainer
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSS_ExtensionContainer ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Length", ie.Length);
      formatData.AddField("Context", ie.Context);
      formatData.AddField("Primitiv", ie.Primitiv);
      formatData.AddField("Number", ie.Number);
      if (ie.OptionalprivateExtensionList != null)
      {
        formatData.BeginIE(IeSS_PrivateExtensionList.GetName(ie.OptionalprivateExtensionList), IeSS_PrivateExtensionList.GetValueText(ie.OptionalprivateExtensionList));
        IeSS_PrivateExtensionList.FormatIE(ie.OptionalprivateExtensionList, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalpcs_Extensions != null)
      {
        formatData.BeginIE(IeSS_PCS_Extensions.GetName(ie.Optionalpcs_Extensions), IeSS_PCS_Extensions.GetValueText(ie.Optionalpcs_Extensions));
        IeSS_PCS_Extensions.FormatIE(ie.Optionalpcs_Extensions, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSS_ExtensionContainer ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSS_ExtensionContainer ie)
    {
      return "SS_ExtensionContainer";
    }
  }
}
