using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMSCommonPTMRBInformation_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMSCommonPTMRBInformation_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalmbms_PhyChInformationList != null)
            {
                formatData.BeginIE("mbms-PhyChInformationList", NORRIRA.Decoder.Text.L3.IeMBMS_PhyChInformationList_IMB384.GetValueText(ie.Optionalmbms_PhyChInformationList));
                NORRIRA.Decoder.Text.L3.IeMBMS_PhyChInformationList_IMB384.FormatIE(ie.Optionalmbms_PhyChInformationList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMSCommonPTMRBInformation_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSCommonPTMRBInformation_v860ext_IEs ie)
        {
            return "MBMSCommonPTMRBInformation_v860ext_IEs";
        }
    }
}
