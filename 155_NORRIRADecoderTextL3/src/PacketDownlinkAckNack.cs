namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;

    /// <summary>
	/// Packet Downlink Ack/Nack message decoder.
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PacketDownlinkAckNack)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Packet Downlink Ack/Nack")]
                                                        [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketDownlinkAckNack
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3.PacketDownlinkAckNack message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Try to decode the base class
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // TFI_DL
                formatData.AddField("Downlink TFI", message.TFI_DL);

                // AckNackDesc
                formatData.BeginIE(IeAckNackDescription.GetName(message.AckNackDesc), IeAckNackDescription.GetValueText(message.AckNackDesc));
                IeAckNackDescription.FormatIE(message.AckNackDesc, formatData, context);
                formatData.EndIE();

                // Optional ChReq
                if (message.OptionalChReq != null) 
                {
                    formatData.BeginIE(IeRlcChannelRequestDescription.GetName(message.OptionalChReq), IeRlcChannelRequestDescription.GetValueText(message.OptionalChReq));
                    IeRlcChannelRequestDescription.FormatIE(message.OptionalChReq, formatData, context);
                    formatData.EndIE();
                }

                // channelQuality
                formatData.BeginIE(IeChannelQualityReport.GetName(message.ChannelQuality), IeChannelQualityReport.GetValueText(message.ChannelQuality));
                IeChannelQualityReport.FormatIE(message.ChannelQuality, formatData, context);
                formatData.EndIE();

                // PFI
                if (message.OptionalR99_EXT != null && message.OptionalR99_EXT.OptionalR99 != null) 
                {
                    if (message.OptionalR99_EXT.OptionalR99.Optionalpfi != null) 
                    {
                        formatData.BeginIE(IePfi.GetName(message.OptionalR99_EXT.OptionalR99.Optionalpfi), IePfi.GetValueText(message.OptionalR99_EXT.OptionalR99.Optionalpfi));
                        IePfi.FormatIE(message.OptionalR99_EXT.OptionalR99.Optionalpfi, formatData, context);
                        formatData.EndIE();
                    }

                    // OptionaliuModeChReq
                    if (message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT != null && message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5 != null) 
                    {
                        if (message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionaliuModeChReq != null) 
                        {
                            formatData.BeginIE(IeIuModeChannelRequestDescription.GetName(message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionaliuModeChReq), IeIuModeChannelRequestDescription.GetValueText(message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionaliuModeChReq));
                            IeIuModeChannelRequestDescription.FormatIE(message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionaliuModeChReq, formatData, context);
                            formatData.EndIE();
                        }

                        // RB
                        if (message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalRBID != null) 
                        {
                            formatData.AddField("RB ID", message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalRBID.RB_id);
                        }

                        // TS
                        if (message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalTS != null) 
                        {
                            formatData.AddField("Timeslot Number", message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalTS.timeslot);
                        }

                        // OptionalextendedChannelRequestDescription
                        if (message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalR6_EXT != null && message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalR6_EXT.OptionalextendedChannelRequestDescription != null) 
                        {
                            formatData.BeginIE(IeExtendedChannelRequestDescription.GetName(message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalR6_EXT.OptionalextendedChannelRequestDescription), IeExtendedChannelRequestDescription.GetValueText(message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalR6_EXT.OptionalextendedChannelRequestDescription));
                            IeExtendedChannelRequestDescription.FormatIE(message.OptionalR99_EXT.OptionalR99.OptionalR5_EXT.OptionalR5.OptionalR6_EXT.OptionalextendedChannelRequestDescription, formatData, context);
                            formatData.EndIE();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Global event called by TextDecoder to decode one message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>true if message is in its message category; else false.</returns>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.PacketDownlinkAckNack realMessage = message as NORRIRA.Decoder.Messages.L3.PacketDownlinkAckNack;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
