namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 12.44 PBCCH Description
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI13_PbcchDescriptionStruct
    {
        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI13_PbcchDescriptionStruct ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI13_PbcchDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string tempAttenuatedAndPercentage = string.Empty;

            if (ie.Pb == 0)
            {
                tempAttenuatedAndPercentage = "0 dB";
            }
            else
            {
                tempAttenuatedAndPercentage = string.Format("-{0} dB", ie.Pb * 2);
            }

            formatData.AddField("Pb", tempAttenuatedAndPercentage);
            formatData.AddField("TSC", ie.TSC);
            formatData.AddField("TN", ie.TN);//The variable TN [3 bits] shall be interpreted directly as the ordinal Timeslot Number.

            if (ie.OptionalCH_INFO != null)
            {
                if (ie.OptionalCH_INFO.OptionalARFCN != null)
                {
                    formatData.AddField("ARFCN", ie.OptionalCH_INFO.OptionalARFCN.ARFCN);
                }

                if (ie.OptionalCH_INFO.OptionalMAIO != null)
                {
                    formatData.AddField("MAIO", ie.OptionalCH_INFO.OptionalMAIO.MAIO);
                }
            }
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI13_PbcchDescriptionStruct ie)
        {
            return "PBCCH Description";
        }

    }
}
