namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePRACH_SystemInformation_LCR_v770ext
  {
    public static void FormatIE(this L3.IePRACH_SystemInformation_LCR_v770ext ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE("prach-RACH-Info-LCR", Text.L3.IePRACH_RACH_Info_LCR_v770ext.GetValueText(ie.prach_RACH_Info_LCR));
      ie.prach_RACH_Info_LCR.FormatIE(formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this L3.IePRACH_SystemInformation_LCR_v770ext ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IePRACH_SystemInformation_LCR_v770ext ie)
    {
      return "PRACH_SystemInformation_LCR_v770ext";
    }
}
}
