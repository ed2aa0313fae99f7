namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeSCCPCH_SystemInformation_HCR_VHCR_r7
  {
    public static void FormatIE(this L3.IeSCCPCH_SystemInformation_HCR_VHCR_r7 ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE("secondaryCCPCH-Info", Text.L3.IeSecondaryCCPCH_Info_HCR_VHCR_r7.GetValueText(ie.secondaryCCPCH_Info));
      ie.secondaryCCPCH_Info.FormatIE(formatData, context);
      formatData.EndIE();
      if(ie.Optionaltfcs != null)
      {
        formatData.BeginIE("tfcs", Text.L3.IeTFCS.GetValueText(ie.Optionaltfcs));
        ie.Optionaltfcs.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalfach_PCH_InformationList != null)
      {
        formatData.BeginIE("fach-PCH-InformationList", Text.L3.IeFACH_PCH_InformationList.GetValueText(ie.Optionalfach_PCH_InformationList));
        ie.Optionalfach_PCH_InformationList.FormatIE(formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalpich_Info != null)
      {
        formatData.BeginIE("pich-Info", Text.L3.IePICH_Info_HCR_VHCR_r7.GetValueText(ie.Optionalpich_Info));
        ie.Optionalpich_Info.FormatIE(formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this L3.IeSCCPCH_SystemInformation_HCR_VHCR_r7 ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeSCCPCH_SystemInformation_HCR_VHCR_r7 ie)
    {
      return "SCCPCH_SystemInformation_HCR_VHCR_r7";
    }
}
}
