namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    ///  TDS DT UE L2 Radio Bearer Information V2
    /// </summary>
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformationVersion2)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDS DT UE L2 Radio Bearer Information V2")]
    public static class HiSiliconUeTdsLTwoRadioBearerInformationVersion2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformationVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("msgId", message.MsgId);
                formatData.AddField("opId", message.OpId);
                formatData.AddField("lchNum", message.LchNum);
                formatData.AddField("rbNum", message.RbNum);

                if (message.Tl2DtRlcRadioBearerInformationStru != null)
                {
                    string indexStr = string.Empty;
                    formatData.BeginArray("tl2DtRlcRbInfoStruct", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtRlcRadioBearerInformationStru item in message.Tl2DtRlcRadioBearerInformationStru)
                    {
                        formatData.BeginArrayItem(indexStr);
                        formatData.BeginIE(IeTl2DtRlcRadioBearerInformationStru.GetName(item), IeTl2DtRlcRadioBearerInformationStru.GetValueText(item));
                        IeTl2DtRlcRadioBearerInformationStru.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                formatData.BeginIE(IeTdsMacRadioBearerInforStru.GetName(message.TdsMacRadioBearerInforStru), IeTdsMacRadioBearerInforStru.GetValueText(message.TdsMacRadioBearerInforStru));
                IeTdsMacRadioBearerInforStru.FormatIE(message.TdsMacRadioBearerInforStru, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Format TDS DT UE L2 Radio Bearer Information V2
        /// </summary>
        /// <param name="message">NORRIRA message object</param>
        /// <param name="formatData">Format helper object</param>
        /// <param name="context">Decode context used.</param>
        /// <returns>true if format is successful otherwise else</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool changed = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformationVersion2 messageModel = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsLTwoRadioBearerInformationVersion2;
            if (messageModel != null)
            {
                FormatMessage(messageModel, formatData, context);
                changed = true;
            }

            return changed;
        }
    }
}
