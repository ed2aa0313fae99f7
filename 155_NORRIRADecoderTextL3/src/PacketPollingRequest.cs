namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;

    /// <summary>
	/// Packet Polling Request message decoder.
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PacketPollingRequest)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Packet Polling Request")]
                                                        [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketPollingRequest
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3.PacketPollingRequest message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Try to decode the base class
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // Page Mode
                IePageMode.FormatIE(message.PageMode, formatData, context);
                formatData.BeginIE(IePacketPollingRequest_AddressInfoPart.GetName(message.AddressInfoPart), IePacketPollingRequest_AddressInfoPart.GetValueText(message.AddressInfoPart));
                IePacketPollingRequest_AddressInfoPart.FormatIE(message.AddressInfoPart, formatData, context);
                formatData.EndIE();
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

            NORRIRA.Decoder.Messages.L3.PacketPollingRequest realMessage = message as NORRIRA.Decoder.Messages.L3.PacketPollingRequest;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
