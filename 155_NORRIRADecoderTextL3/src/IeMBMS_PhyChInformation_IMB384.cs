using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// MBMS information for an MBMS service sent over an IMB type physical channel
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PhyChInformation_IMB384
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformation_IMB384 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mbms-CommonPhyChIdentity", IeMBMS_CommonPhyChIdentity.GetValueText(ie.mbms_CommonPhyChIdentity));
            IeMBMS_CommonPhyChIdentity.FormatIE(ie.mbms_CommonPhyChIdentity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("secondaryCCPCHInfo-MBMS", IeSecondaryCCPCHFrameType2Info.GetValueText(ie.secondaryCCPCHInfo_MBMS));
            IeSecondaryCCPCHFrameType2Info.FormatIE(ie.secondaryCCPCHInfo_MBMS, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformation_IMB384 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformation_IMB384 ie)
        {
            return "MBMS_PhyChInformation_IMB384";
        }
    }
}
