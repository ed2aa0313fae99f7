using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{

    /// <summary>
    /// Implements text decoding for the PRACH Preamble Radio IE.
    /// If no external formatter is specified then the default formatter will be used.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpPRACHPreambleRadio
    {
        /// <summary>
        /// This is macro which formats the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <param name="formatData">The format data of the message.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this Decoder.Messages.BraneNia.IeTvpPRACHPreambleRadio ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Initial output power [dB]", String.Format(@"({0}){1}", ie.InitialOutputPower, (ie.InitialOutputPower - 71)));
            formatData.AddField(@"Power Ramping Step Size [dB]", String.Format(@"{0}", ie.PowerRampStepSize));
            formatData.AddField(@"Network Allowed Transmission Power [dBm]", String.Format(@"({0}){1}", ie.Network_MaxAllowedTxPower, ((ie.Network_MaxAllowedTxPower + 5) / 10)));
            formatData.AddField(@"UE Maximum Output Power [dBm]", String.Format(@"({0}){1}", ie.UE_MaxTxPowerCapability, ((ie.UE_MaxTxPowerCapability + 5) / 10)));
        }

        /// <summary>
        /// This is macro which returns ie value from the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Ie value string.</returns>
        public static string GetValueText(this Decoder.Messages.BraneNia.IeTvpPRACHPreambleRadio ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This is macro which returns name of the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Message name.</returns>
        public static string GetName(this Decoder.Messages.BraneNia.IeTvpPRACHPreambleRadio ie)
        {
            return @"A2 PRACH Preamble Radio";
        }
    }
}
