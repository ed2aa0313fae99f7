namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using HiSiliconGuRrcStateCnfMsg = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRrcStateCnf;

    /// <summary>
    /// RRC State Response
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSilicon_GuRrcStateCnf)]
    [DisplayName("RRC State Response")]
    public static class HiSiliconGuRrcStateCnf
    {
        /// <summary>
        /// Format HiSilicon_GuRrcStateCnf message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        private static void FormatMessage(HiSiliconGuRrcStateCnfMsg message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo coreFormatter = TextUtility.GetFormatMessageMethod(Messages.MessageIds.GenericL3messageInfoContainerMessage, Assembly.GetExecutingAssembly());
                if (null != coreFormatter)
                {
                    coreFormatter.Invoke(
                        null,
                        new object[]
                        {
                        message, formatData, context
                        });
                }

                string messageText = string.Empty;

                messageText = string.Empty;
                messageText = string.Format("{0}", ErrorCodeTable.Lookup(message.ErrorCode));
                formatData.AddField("ErrorCode", messageText);
            }
        }

        /// <summary>
        /// Format HiSilicon_GuRrcStateCnf message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        /// <returns>true if formatted, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool unknownMessage = false;
            HiSiliconGuRrcStateCnfMsg detailMsg = message as HiSiliconGuRrcStateCnfMsg;
            if (null != detailMsg)
            {
                FormatMessage(detailMsg, formatData, context);
                unknownMessage = true;
            }

            return unknownMessage;
        }
    }
}
