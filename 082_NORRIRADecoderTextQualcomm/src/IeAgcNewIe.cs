namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text formatter for message structure IeAgcNewIe, which can contain one or more IEs in a message or group.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAgcNewIe 
    {
        /// <summary>
        /// Formats the IE.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The object to format.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcNewIe ie, FormatData formatData, TextDecoderContext context)
        {
        
            NORRIRA.Decoder.Text.Qualcomm.IeAgcNewInfo.FormatIE(ie.AgcInfo, formatData, context);
            if (ie.OptionalRx0Agc != null)
            {
                formatData.BeginIE("RX_AGC_CARR[0] in 1/10th dBm", IeRX_AGC_CARR.GetValueText(ie.OptionalRx0Agc));
                NORRIRA.Decoder.Text.Qualcomm.IeRX_AGC_CARR.FormatIE(ie.OptionalRx0Agc, formatData, context);
                formatData.EndIE();
            }
            {
                ushort? tempValue = ie.OptionalinvalidRx0Agc;
                int? tempVar;
                if (tempValue.HasValue)
                {
                    tempVar = new int?((int)tempValue.GetValueOrDefault());
                }
                else
                {
                    tempVar = null;
                }
                if (tempVar.HasValue)
                {
                    formatData.AddField("RX_AGC_CARR[0] in 1/10th dBm", "{no description}");
                }
            }
            formatData.BeginIE("TxAgc", IeTX_AGC.GetValueText(ie.TxAgc));
            NORRIRA.Decoder.Text.Qualcomm.IeTX_AGC.FormatIE(ie.TxAgc, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("MaxTx", IeTX_AGC.GetValueText(ie.MaxTx));
            NORRIRA.Decoder.Text.Qualcomm.IeTX_AGC.FormatIE(ie.MaxTx, formatData, context);
            formatData.EndIE();
            if (ie.OptionalRx1Agc != null)
            {
                formatData.BeginIE("RX_AGC_CARR[1] in 1/10th dBm", IeRX_AGC_CARR.GetValueText(ie.OptionalRx1Agc));
                NORRIRA.Decoder.Text.Qualcomm.IeRX_AGC_CARR.FormatIE(ie.OptionalRx1Agc, formatData, context);
                formatData.EndIE();
            }
            {
                ushort? tempValue = ie.OptionalinvalidRx1Agc;
                int? tempVar;
                if (tempValue.HasValue)
                {
                    tempVar = new int?((int)tempValue.GetValueOrDefault());
                }
                else
                {
                    tempVar = null;
                }
                if (tempVar.HasValue)
                {
                    formatData.AddField("RX_AGC_CARR[1] in 1/10th dBm", "{no description}");
                }
            }
        }
        
        /// <summary>
        /// Gets text information about this IE.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>Returns text information about this IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcNewIe ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the TraceView name of this IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the TraceView name of this IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcNewIe ie)
        {
            return "AGC_new_IE";
        }
    }
}
