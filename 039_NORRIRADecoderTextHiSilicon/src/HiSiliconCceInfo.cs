namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Sip;
    using Decoder = NORRIRA.Decoder;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The human readable form of this message.
    /// </summary>
    [DisplayName("CCE Info")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((IdentityRepository.MessageIdentity)65366)]
    public static class HiSiliconCceInfo    {
        #region implementation

        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconCceInfo message, FormatData formatData, TextDecoderContext context)
        {
            

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo mi = TextUtility.GetFormatMessageMethod("FormatMessageBase", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalReportedData != null)
                {
                    formatData.AddField("MessageID", message.OptionalReportedData.MessageId);

                    string indexPrefix = string.Empty;

                    if (message.OptionalReportedData.CceInfo != null)
                    {
                        formatData.BeginArray("CceInfo", string.Empty);
                        foreach (var item in message.OptionalReportedData.CceInfo)
                        {
                            formatData.BeginArrayItem(indexPrefix);
                            formatData.AddField("SystemFrameNumber", item.SystemFrameNumber);
                            formatData.AddField("SubframeNumber", item.SubframeNumber);

                            string dciFormat = string.Empty;



                            dciFormat = string.Format("({0})", DciFormatTable.Lookup(item.Format));

                            formatData.AddField("Format", dciFormat);

                            string rntiType = string.Empty;



                            rntiType = string.Format("({0})", RntiTypeTable.Lookup(item.RntiType));

                            formatData.AddField("RntiType", rntiType);
                            formatData.AddField("CceStart", item.CceStart);
                            formatData.AddField("CceNum", item.CceNum);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }

            }
        }

        /// <summary>
        /// Format the message into readable text.
        /// If the message was successfully handled, return true, otherwise false.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData"><see cref="FormatData"/> instance.</param>
        /// <param name="context">Text decoder context.</param>
        /// <returns>True if the message was successfully formatted, otherwise false.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            var messageHandled = false;


            {
                var tmpMessage_65366 = message as Decoder.Messages.HiSilicon.HiSiliconCceInfo;
                if(tmpMessage_65366 != null)
                {
                    FormatMessage(tmpMessage_65366, formatData, context);
                    messageHandled = true;
                }
            }


            return messageHandled;
        }
        #endregion
    }
}
