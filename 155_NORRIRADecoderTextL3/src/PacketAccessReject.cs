namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;

    /// <summary>
	/// Packet Access Reject message decoder.
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PacketAccessReject)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Packet Access Reject")]
                                                        [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketAccessReject
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3.PacketAccessReject message,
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
                IePageMode.FormatIE(message.pageMode, formatData, context);

                // Reject
                formatData.BeginIE("Reject", IeRejectStruct.GetValueText(message.reject));
                IeRejectStruct.FormatIE(message.reject, formatData, context);
                formatData.EndIE();

                // Additional Reject
                string OptionaladditionalRejectStr = string.Empty;
                if (message.OptionaladditionalReject != null) 
                {
                    formatData.BeginArray("Additional Reject", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeRejectStruct OptionaladditionalReject in message.OptionaladditionalReject)
                    {
                        formatData.BeginArrayItem(OptionaladditionalRejectStr);
                        formatData.BeginIE(IeRejectStruct.GetName(OptionaladditionalReject), IeRejectStruct.GetValueText(OptionaladditionalReject));
                        IeRejectStruct.FormatIE(OptionaladditionalReject, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                // OptionalEXT
                if (message.OptionalEXT != null && message.OptionalEXT.OptionalR5 != null) 
                {
                    string IuModeRejectArrayStr = string.Empty;
                    if (message.OptionalEXT.OptionalR5.IuModeRejectArray != null) 
                    {
                        formatData.BeginArray("Iu Mode Reject Structs", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeIuModeRejectStruct IuModeRejectArray in message.OptionalEXT.OptionalR5.IuModeRejectArray)
                        {
                            formatData.BeginArrayItem(IuModeRejectArrayStr);
                            formatData.BeginIE("Reject", IeIuModeRejectStruct.GetValueText(IuModeRejectArray));
                            IeIuModeRejectStruct.FormatIE(IuModeRejectArray, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }

                    // OptionalEXT2
                    if (message.OptionalEXT.OptionalR5.OptionalEXT2 != null) 
                    {
                        string AGbModeRejectArrayStr = string.Empty;
                        if (message.OptionalEXT.OptionalR5.OptionalEXT2.OptionalAGbModeRejectArray != null) 
                        {
                            formatData.BeginArray("A/Gb Mode Reject Structs", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.L3.IeAGbModeRejectStruct OptionalAGbModeRejectArray in message.OptionalEXT.OptionalR5.OptionalEXT2.OptionalAGbModeRejectArray)
                            {
                                formatData.BeginArrayItem(AGbModeRejectArrayStr);
                                formatData.BeginIE(IeAGbModeRejectStruct.GetName(OptionalAGbModeRejectArray), IeAGbModeRejectStruct.GetValueText(OptionalAGbModeRejectArray));
                                IeAGbModeRejectStruct.FormatIE(OptionalAGbModeRejectArray, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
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

            NORRIRA.Decoder.Messages.L3.PacketAccessReject realMessage = message as NORRIRA.Decoder.Messages.L3.PacketAccessReject;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
