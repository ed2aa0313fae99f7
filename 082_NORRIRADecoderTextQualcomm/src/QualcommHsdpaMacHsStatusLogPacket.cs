namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class decodes HSDPA MAC Status.
    /// </summary>
    [Message(MessageIdentity.QualcommHsdpaMacHsStatus)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("HSDPA MAC Status")]
    public static class QualcommHsdpaMacHsStatusLogPacket
    {
        #region Methods

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacHsStatusLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("NumSamples", message.NumSamples);
                if (message.SampleStatusArray != null)
                {
                    string arrayItemIndex = string.Empty;
                    formatData.BeginArray("SampleStatusArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement value in message.SampleStatusArray)
                    {
                        formatData.BeginArrayItem(arrayItemIndex);
                        formatData.AddField("Queue_Id", value.Queue_Id);
                        formatData.AddField("Received_TSN", value.Received_TSN);
                        formatData.AddField("NextExpected_TSN", value.NextExpected_TSN);
                        formatData.AddField("WindowUpperEdge", value.WindowUpperEdge);
                        formatData.AddField("T1_TSN", value.T1_TSN);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Templated code to format message for text decoder for decoded message.
        /// </summary>
        /// <param name="message">Decoded message to be formatted.</param>
        /// <param name="formatData">Data to be formatted.</param>
        /// <param name="context">Context of the decoder instance.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacHsStatusLogPacket rawMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacHsStatusLogPacket;
            if (rawMessage != null)
            {
                FormatMessage(rawMessage, formatData, context);
                handled = true;
            }

            return handled;
        }

        #endregion Methods
    }
}
