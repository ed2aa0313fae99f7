namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandCombinationParameters_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParameters_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayitemfieldSequence_1 = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("bandParameterList_r11", string.Empty);
                foreach (var sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayitemfieldSequence_1);
                    IeBandParameters_r11.FormatIE(sequence_1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            if (ie.OptionalsupportedBandwidthCombinationSet_r11 != null)
            {
                formatData.BeginIE("supportedBandwidthCombinationSet_r11", IeSupportedBandwidthCombinationSet_r10.GetValueText(ie.OptionalsupportedBandwidthCombinationSet_r11));
                IeSupportedBandwidthCombinationSet_r10.FormatIE(ie.OptionalsupportedBandwidthCombinationSet_r11, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmultipleTimingAdvance_r11 != null)
            {
                formatData.BeginIE("multipleTimingAdvance_r11", IeDummyIE.GetValueText(ie.OptionalmultipleTimingAdvance_r11));
                IeDummyIE.FormatIE(ie.OptionalmultipleTimingAdvance_r11, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsimultaneousRx_Tx_r11 != null)
            {
                formatData.BeginIE("simultaneousRx_Tx_r11", IeDummyIE.GetValueText(ie.OptionalsimultaneousRx_Tx_r11));
                IeDummyIE.FormatIE(ie.OptionalsimultaneousRx_Tx_r11, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("bandInfoEUTRA_r11", IeBandInfoEUTRA.GetValueText(ie.bandInfoEUTRA_r11));
            IeBandInfoEUTRA.FormatIE(ie.bandInfoEUTRA_r11, formatData, context);
            formatData.EndIE();

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParameters_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParameters_r11 ie)
        {
            return "bandCombinationParameters_r11";
        }
    }
}
