namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using HiSiliconPucchInfoRequestMsg = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPucchInfoRequest;

    /// <summary>
    /// PUCCH Info Request
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSilicon_PucchInfo_Request)]
    [DisplayName("PUCCH Info Request")]
    public static class HiSiliconPucchInfoRequest
    {
        /// <summary>
        /// Format HiSilicon_PucchInfo_Request message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        private static void FormatMessage(HiSiliconPucchInfoRequestMsg message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo coreFormatter = TextUtility.GetFormatMessageMethod(Messages.MessageIds.PchBlerWo16UlsActive, Assembly.GetExecutingAssembly());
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
                formatData.AddField("RadioFrameNumber", message.MessageId);
                messageText = string.Empty;
                messageText = string.Format("{0}", StartSwitch16Table.Lookup(message.StartSwitch));
                formatData.AddField("StartSwitch1.", messageText);
            }
        }

        /// <summary>
        /// Format HiSilicon_PucchInfo_Request message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        /// <returns>true if formatted, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool unknownMessage = false;
            HiSiliconPucchInfoRequestMsg detailMsg = message as HiSiliconPucchInfoRequestMsg;
            if (null != detailMsg)
            {
                FormatMessage(detailMsg, formatData, context);
                unknownMessage = true;
            }

            return unknownMessage;
        }
    }
}
