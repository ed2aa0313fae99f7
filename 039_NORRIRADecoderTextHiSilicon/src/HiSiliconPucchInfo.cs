namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using HiSiliconPucchInfoMsg = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPucchInfo;

    /// <summary>
    /// PUCCH Info
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSilicon_PucchInfo)]
    [DisplayName("PUCCH Info")]
    public static class HiSiliconPucchInfo
    {
        /// <summary>
        /// Format HiSilicon_PucchInfo message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        private static void FormatMessage(HiSiliconPucchInfoMsg message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("RadioFrameNumber", message.MessageId);
                messageText = string.Empty;
                if (null != message.PucchInfo)
                {
                    formatData.BeginArray("PucchFormatList1", string.Empty);
                    foreach (HiSiliconPucchInfoMsg.PucchInfoElement item in message.PucchInfo)
                    {
                        formatData.BeginArrayItem(messageText);
                        formatData.AddField("SystemFrameNumber", item.SystemFrameNumber);
                        formatData.AddField("SubframeNumber", item.SubframeNumber);
                        string temp = string.Empty;
                        temp = string.Format("{0}", PucchFormatTable.Lookup(item.Format));
                        formatData.AddField("Format", temp);
                        formatData.AddField("TxPower", item.TxPower);
                        formatData.AddField("P0", item.P0);
                        formatData.AddField("PathLoss", item.PathLoss);
                        formatData.AddField("DeltaF", item.DeltaF);
                        formatData.AddField("GiValue", item.GiValue);
                        formatData.AddField("TpcValue", item.TpcValue);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format HiSilicon_PucchInfo message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        /// <returns>true if formatted, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool unknownMessage = false;
            HiSiliconPucchInfoMsg detailMsg = message as HiSiliconPucchInfoMsg;
            if (null != detailMsg)
            {
                FormatMessage(detailMsg, formatData, context);
                unknownMessage = true;
            }

            return unknownMessage;
        }
    }
}
