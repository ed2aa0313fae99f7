namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using HiSiliconLteRrcProtocolStateVersion2Msg = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcProtocolStateVersion2;

    /// <summary>
    /// LTE RRC Protocol State Version 2
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSilicon_LteRrcProtocolState_Version2)]
    [DisplayName("LTE RRC Protocol State Version 2")]
    public static class HiSiliconLteRrcProtocolStateVersion2
    {
        /// <summary>
        /// Format HiSilicon_LteRrcProtocolState_Version2 message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        private static void FormatMessage(HiSiliconLteRrcProtocolStateVersion2Msg message, FormatData formatData, TextDecoderContext context)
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
                messageText = string.Format("{0}", message.RrcProtocolState);
                formatData.AddField("LteRrcProtocolState", messageText);
            }
        }

        /// <summary>
        /// Format HiSilicon_LteRrcProtocolState_Version2 message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        /// <returns>true if formatted, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool unknownMessage = false;
            HiSiliconLteRrcProtocolStateVersion2Msg detailMsg = message as HiSiliconLteRrcProtocolStateVersion2Msg;
            if (null != detailMsg)
            {
                FormatMessage(detailMsg, formatData, context);
                unknownMessage = true;
            }

            return unknownMessage;
        }
    }
}
