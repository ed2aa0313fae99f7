namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePDCP_Capability_v770ext
  {
    public static void FormatIE(this L3.IePDCP_Capability_v770ext ie, FormatData formatData, TextDecoderContext context)
    {
      if(ie.OptionalsupportForCSVoiceoverHSPA != null)
      {
        formatData.BeginIE("supportForCSVoiceoverHSPA: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForCSVoiceoverHSPA));
        ie.OptionalsupportForCSVoiceoverHSPA.FormatIE(formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this L3.IePDCP_Capability_v770ext ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IePDCP_Capability_v770ext ie)
    {
      return "PDCP_Capability_v770ext";
    }
}
}
