namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeSCCPCH_SystemInformation_LCR_r4_ext
  {
    public static void FormatIE(this L3.IeSCCPCH_SystemInformation_LCR_r4_ext ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE("secondaryCCPCH-LCR-Extensions", Text.L3.IeSecondaryCCPCH_Info_LCR_r4_ext.GetValueText(ie.secondaryCCPCH_LCR_Extensions));
      ie.secondaryCCPCH_LCR_Extensions.FormatIE(formatData, context);
      formatData.EndIE();
      if(ie.Optionalpich_Info != null)
      {
        formatData.BeginIE("pich-Info", Text.L3.IePICH_Info_LCR_r4.GetValueText(ie.Optionalpich_Info));
        ie.Optionalpich_Info.FormatIE(formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this L3.IeSCCPCH_SystemInformation_LCR_r4_ext ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeSCCPCH_SystemInformation_LCR_r4_ext ie)
    {
      return "SCCPCH_SystemInformation_LCR_r4_ext";
    }
}
}
