namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;

    /// <summary>
	/// Multiple TBF Timeslot Reconfigure message decoder.
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.MultipleTbfTimeslotReconfigure)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Multiple TBF Timeslot Reconfigure")]
                                                        [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static class MultipleTbfTimeslotReconfigure
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3.MultipleTbfTimeslotReconfigure message,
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
                formatData.BeginIE(IePageMode.GetName(message.pagemode), IePageMode.GetValueText(message.pagemode));
                IePageMode.FormatIE(message.pagemode, formatData, context);
                formatData.EndIE();

                // CONT
                if (message.OptionalCONT != null) 
                {
                    formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalCONT.globalTFI), IeGlobalTFI.GetValueText(message.OptionalCONT.globalTFI));
                    IeGlobalTFI.FormatIE(message.OptionalCONT.globalTFI, formatData, context);
                    formatData.EndIE();

                    if (message.OptionalCONT.Optionalnormal != null) 
                    {
                        formatData.BeginIE(IeMultipleTbfTimeslotReconfigure_Normal.GetName(message.OptionalCONT.Optionalnormal), IeMultipleTbfTimeslotReconfigure_Normal.GetValueText(message.OptionalCONT.Optionalnormal));
                        IeMultipleTbfTimeslotReconfigure_Normal.FormatIE(message.OptionalCONT.Optionalnormal, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionalCONT.OptionalEGPRS != null && message.OptionalCONT.OptionalEGPRS.Optionalegprs != null) 
                    {
                        formatData.BeginIE(IeMultipleTbfTimeslotReconfigure_EGPRS.GetName(message.OptionalCONT.OptionalEGPRS.Optionalegprs), IeMultipleTbfTimeslotReconfigure_EGPRS.GetValueText(message.OptionalCONT.OptionalEGPRS.Optionalegprs));
                        IeMultipleTbfTimeslotReconfigure_EGPRS.FormatIE(message.OptionalCONT.OptionalEGPRS.Optionalegprs, formatData, context);
                        formatData.EndIE();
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

            NORRIRA.Decoder.Messages.L3.MultipleTbfTimeslotReconfigure realMessage = message as NORRIRA.Decoder.Messages.L3.MultipleTbfTimeslotReconfigure;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
