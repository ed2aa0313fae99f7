namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;

    /// <summary>
	/// Packet Timeslot Reconfigure message decoder.
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PacketTimeslotReconfigure)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Packet Timeslot Reconfigure")]
                                                        [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketTimeslotReconfigure
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3.PacketTimeslotReconfigure message,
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
                IePageMode.FormatIE(message.pageMode, formatData, context);

                // CONT
                if (message.OptionalCONT != null) 
                {
                    // globalTFI
                    formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalCONT.globalTFI), IeGlobalTFI.GetValueText(message.OptionalCONT.globalTFI));
                    IeGlobalTFI.FormatIE(message.OptionalCONT.globalTFI, formatData, context);
                    formatData.EndIE();

                    // Optionalnormal
                    if (message.OptionalCONT.Optionalnormal != null) 
                    {
                        IePacketTimeslotReconfigure_Normal.FormatIE(message.OptionalCONT.Optionalnormal, formatData, context);
                    }

                    // Optionalegprs
                    if (message.OptionalCONT.OptionalEGPRS != null && message.OptionalCONT.OptionalEGPRS.Optionalegprs != null) 
                    {
                        IePacketTimeslotReconfigure_EGPRS.FormatIE(message.OptionalCONT.OptionalEGPRS.Optionalegprs, formatData, context);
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

            NORRIRA.Decoder.Messages.L3.PacketTimeslotReconfigure realMessage = message as NORRIRA.Decoder.Messages.L3.PacketTimeslotReconfigure;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
