namespace NORRIRA.Decoder.Text.L3
{
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeMBMS_PhyChInformation_r7
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformation_r7 ie, FormatData formatData, TextDecoderContext context)
    {
      { formatData.BeginIE("mbms-CommonPhyChIdentity", IeMBMS_CommonPhyChIdentity.GetValueText(ie.mbms_CommonPhyChIdentity)); IeMBMS_CommonPhyChIdentity.FormatIE(ie.mbms_CommonPhyChIdentity, formatData, context); formatData.EndIE(); }
      { formatData.BeginIE("secondaryCCPCHInfo-MBMS", IeSecondaryCCPCHInfo_MBMS_r7.GetValueText(ie.secondaryCCPCHInfo_MBMS)); IeSecondaryCCPCHInfo_MBMS_r7.FormatIE(ie.secondaryCCPCHInfo_MBMS, formatData, context); formatData.EndIE(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformation_r7 ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformation_r7 ie)
    {
      return "MBMS_PhyChInformation_r7";
    }
  }
}
