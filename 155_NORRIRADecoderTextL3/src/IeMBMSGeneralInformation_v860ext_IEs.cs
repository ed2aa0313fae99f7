using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMSGeneralInformation_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmbsfnInterFrequencyNeighbourList != null) {
                formatData.BeginIE("mbsfnInterFrequencyNeighbourList", IeMBSFN_InterFrequencyNeighbourList_v860ext.GetValueText(ie.OptionalmbsfnInterFrequencyNeighbourList));
                IeMBSFN_InterFrequencyNeighbourList_v860ext.FormatIE(ie.OptionalmbsfnInterFrequencyNeighbourList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v860ext_IEs ie)
        {
            return "MBMSGeneralInformation_v860ext_IEs";
        }
    }
}
