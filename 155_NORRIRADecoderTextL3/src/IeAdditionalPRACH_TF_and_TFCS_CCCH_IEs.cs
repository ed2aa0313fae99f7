using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs
    {
        public static void FormatIE(this Decoder.Messages.L3.IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("powerOffsetInformation", IePowerOffsetInformation.GetValueText(ie.powerOffsetInformation));
            IePowerOffsetInformation.FormatIE(ie.powerOffsetInformation, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dynamicTFInformationCCCH", IeDynamicTFInformationCCCH.GetValueText(ie.dynamicTFInformationCCCH));
            IeDynamicTFInformationCCCH.FormatIE(ie.dynamicTFInformationCCCH, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Decoder.Messages.L3.IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs ie)
        {
            return "AdditionalPRACH_TF_and_TFCS_CCCH_IEs";
        }
    }
}
