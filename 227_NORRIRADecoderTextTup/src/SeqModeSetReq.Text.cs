namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The method to format and populate <see cref="SeqModeSetReq"/> message from the CallTrace.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.SEQ_MODE_SET_REQ)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SEQ_MODE_SET_REQ")]
    public static partial class SeqModeSetReq
    {
        /// <summary>
        /// Formats the Message for CallTrace
        /// </summary>
        /// <param name="message">
        /// The MessageObject being formatted
        /// </param>
        /// <param name="formatData">
        /// The FormatData to populate. 
        /// IMPORTANT: Do NOT handle cleanup of FormatData, it is being used and then disposed by CallTrace 
        /// </param>
        /// <param name="context">
        /// The context for decode. This is passed from the engine
        /// </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqModeSetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo CustomMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (CustomMethod != null)
                {
                    CustomMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Sequence Number (TUP)", message.SequenceNumberTup);
                formatData.AddField("Sequence Mode", message.SequenceMode);
            }
        }

        /// <summary>
        /// Method used to invoke the FormatMessage on MessageObjects
        /// </summary>
        /// <param name="message">
        /// MessageObject being formatted
        /// </param>
        /// <param name="formatData">
        ///	FormatData to populate
        /// </param>
        /// <param name="context">
        /// Config data to be used when formatting certain messages
        /// </param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool converted = false;
            if (message is NORRIRA.Decoder.Messages.Tup.SeqModeSetReq)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Tup.SeqModeSetReq)message, formatData, context);
                converted = true;
            }

            return converted;
        }
    }
}
