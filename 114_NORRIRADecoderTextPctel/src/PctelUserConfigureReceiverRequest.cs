namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [Message(MessageIdentity.PctelUserConfigureReceiverRequest)]
    [DisplayName("User Configure Receiver Request")]
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers=true, Exclude=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PctelUserConfigureReceiverRequest
    {
        
        /// <summary>
        ///  Formats the decoded message fields.
        /// </summary>
        /// <param name="message">The decoded message</param>
        /// <param name="formatData">The place to put the formatted message data</param>
        /// <param name="context">The decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelUserConfigureReceiverRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                Object valText;

                valText = message.Length;
                formatData.AddField("Length", valText);


                valText = message.USER_CONF_RX_REQ_ELEM_ID;
                formatData.AddField("USER_CONF_RX_REQ_ELEM_ID", valText);


                valText = message.USER_CONF_RX_REQ_ELEM_LEN;
                formatData.AddField("USER_CONF_RX_REQ_ELEM_LEN", valText);


                valText = message.ParameterCode;
                formatData.AddField("ParameterCode", valText);


                valText = message.LengthOfParameter;
                formatData.AddField("LengthOfParameter", valText);



                formatData.BeginIE(IeHexDataString_8bit_Large.GetName(message.parameterData), IeHexDataString_8bit_Large.GetValueText(message.parameterData));

                IeHexDataString_8bit_Large.FormatIE(message.parameterData, formatData, context);

                formatData.EndIE();
            }
        }

		/// <summary>
		///  Wrapper call to format the message
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">The place to put the formatted message data</param>
		/// <returns>True for success, false for failure</returns>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var msg = message as NORRIRA.Decoder.Messages.Pctel.PctelUserConfigureReceiverRequest;
            bool result = false;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }

	}
}
