namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [Message(MessageIdentity.PctelRequestedPctInquiryResponse)]
    [DisplayName("Requested PCT Inquiry Response")]
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers=true, Exclude=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PctelRequestedPctInquiryResponse
    {
        
        /// <summary>
        ///  Formats the decoded message fields.
        /// </summary>
        /// <param name="message">The decoded message</param>
        /// <param name="formatData">The place to put the formatted message data</param>
        /// <param name="context">The decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelRequestedPctInquiryResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }

                formatData.BeginIE(IeInquiryPctResponseMsgContents.GetName(message.inquiryResponse), IeInquiryPctResponseMsgContents.GetValueText(message.inquiryResponse));

                IeInquiryPctResponseMsgContents.FormatIE(message.inquiryResponse, formatData, context);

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
            var msg = message as NORRIRA.Decoder.Messages.Pctel.PctelRequestedPctInquiryResponse;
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
