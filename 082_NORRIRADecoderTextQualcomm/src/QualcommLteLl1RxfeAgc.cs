namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;

    /// <summary>
    /// Text formatter for the LL1 CRS TXRX Power packet
    /// </summary>
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLl1RxfeAgc)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayNameAttribute(@"LL1 CRS TXRX Power")]
    public static class QualcommLteLl1RxfeAgc
    {
        /// <summary>
        /// Formats a single message
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Provides a set of methods for formatting decoded data</param>
        /// <param name="context">Provides access to the decoding context for a trace</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1RxfeAgc message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Find the Format Decoded Message to Invoke
                System.Reflection.MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatDecodedMessage", System.Reflection.Assembly.GetExecutingAssembly());

                // Invoke the FormatMessage method if it's defined
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // Log packet version
                formatData.AddField(@"Version", message.Version);

                // Optional fields
                if (message.OptionalVersionKnown != null)
                {
                    formatData.AddField(@"Target", message.OptionalVersionKnown.Target);
                    formatData.AddField(@"Subframe Number", message.OptionalVersionKnown.SubframeNumber);
                    formatData.AddField(@"System Frame Number", message.OptionalVersionKnown.SystemFrameNumber);
                    formatData.AddField(@"Rx Antenna Index", message.OptionalVersionKnown.RxAntennaIndex);
                    formatData.AddField(@"AGC Mode", message.OptionalVersionKnown.AgcMode);

                    if (message.OptionalVersionKnown.Optionalver21 != null)
                    {
                        string carrierIndex = string.Empty;
                        carrierIndex = string.Format(NORRIRA.Decoder.Text.TextDecoderResources.TemplateHexValue, NORRIRA.Decoder.Text.Qualcomm.Tables.CarrierIndexTable.Lookup(message.OptionalVersionKnown.Optionalver21.CarrierIndex));
                        formatData.AddField(@"Carrier Index", carrierIndex);
                    }

                    formatData.BeginIE(@"Rssi Estimate Ant0", IeRxfeRssiEstimate.GetValueText(message.OptionalVersionKnown.RssiEstimateAnt0));
                    {
                        IeRxfeRssiEstimate.FormatIE(message.OptionalVersionKnown.RssiEstimateAnt0, formatData, context);
                    }
                    formatData.EndIE();

                    formatData.BeginIE(@"Power Estimate Tx0", IeRxfeCrsRelativePowerEstimate.GetValueText(message.OptionalVersionKnown.PowerEstimateTx0));
                    {
                        IeRxfeCrsRelativePowerEstimate.FormatIE(message.OptionalVersionKnown.PowerEstimateTx0, formatData, context);
                    }
                    formatData.EndIE();

                    formatData.BeginIE(@"Power Estimate Tx1", IeRxfeCrsRelativePowerEstimate.GetValueText(message.OptionalVersionKnown.PowerEstimateTx1));
                    {
                        IeRxfeCrsRelativePowerEstimate.FormatIE(message.OptionalVersionKnown.PowerEstimateTx1, formatData, context);
                    }
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats the specified generic Message instance.  This generic method determines the appropriate Message subclass for the object passed in as the message parameter then formats it
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Provides a set of methods for formatting decoded data</param>
        /// <param name="context">Provides access to the decoding context for a trace</param>
        /// <returns>True if per the argument is formattable as a QualcommLteLl1RxfeAgc OtA packet, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1RxfeAgc castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1RxfeAgc;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
