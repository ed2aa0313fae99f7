namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCHpowerControlInfoForCommonEDCH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCHpowerControlInfoForCommonEDCH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("powerControlAlgorithm", IePowerControlAlgorithm.GetValueText(ie.powerControlAlgorithm));
            IePowerControlAlgorithm.FormatIE(ie.powerControlAlgorithm, formatData, context);
            formatData.EndIE();

            if (ie.OptionaldeltaACK != null)
            {
                formatData.BeginIE("deltaACK", IeDeltaACK.GetValueText(ie.OptionaldeltaACK));
                IeDeltaACK.FormatIE(ie.OptionaldeltaACK, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaldeltaNACK != null)
            {
                formatData.BeginIE("deltaNACK", IeDeltaNACK.GetValueText(ie.OptionaldeltaNACK));
                IeDeltaNACK.FormatIE(ie.OptionaldeltaNACK, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalack_NACK_repetition_factor != null)
            {
                formatData.BeginIE("ack-NACK-repetition-factor", IeACK_NACK_repetitionFactor.GetValueText(ie.Optionalack_NACK_repetition_factor));
                IeACK_NACK_repetitionFactor.FormatIE(ie.Optionalack_NACK_repetition_factor, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCHpowerControlInfoForCommonEDCH ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCHpowerControlInfoForCommonEDCH ie)
        {
            return "UL_DPCHpowerControlInfoForCommonEDCH";
        }
    }
}
