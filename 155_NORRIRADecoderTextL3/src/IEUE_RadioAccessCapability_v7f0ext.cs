namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_v7f0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v7f0ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalsupportofTxDivOnNonMIMOChannel != null)
            {
                formatData.BeginIE("supportofTxDivOnNonMIMOChannel: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportofTxDivOnNonMIMOChannel));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportofTxDivOnNonMIMOChannel, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalphysicalChannelCapability_LCR != null)
            {
                formatData.BeginIE("physicalChannelCapability-LCR", IePhysicalChannelCapability_LCR_r4.GetValueText(ie.OptionalphysicalChannelCapability_LCR));
                IePhysicalChannelCapability_LCR_r4.FormatIE(ie.OptionalphysicalChannelCapability_LCR, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_RadioAccessCapabilityComp_TDD128 != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabilityComp-TDD128", IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext.GetValueText(ie.Optionalue_RadioAccessCapabilityComp_TDD128));
                IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext.FormatIE(ie.Optionalue_RadioAccessCapabilityComp_TDD128, formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v7f0ext ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v7f0ext ie)
        {
            return "UE_RadioAccessCapability_v7f0ext";
        }
    }

}
