using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconSrsPowerInfo)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SRS Power Info")]
    public static class HiSiliconSrsPowerInfo
    {
        /// <summary>
        /// Format the HiSilicon SRS Power Info into the supplied format data
        /// </summary>
        /// <param name="message">The HiSilicon SRS Power Info to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSrsPowerInfo message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo msgFormatter = TextUtility.GetFormatMessageMethod(message.GetType().Name, Assembly.GetExecutingAssembly());
                if (msgFormatter != null)
                {
                    msgFormatter.Invoke(null, new object[] { message, formatData, context });
                }

                if (message.OptionalReportedData != null)
                {
                    formatData.AddField("Message Id", message.OptionalReportedData.MessageId);

                    string emptyString = string.Empty;
                    if (message.OptionalReportedData.SrsPowerInfo != null)
                    {
                        formatData.BeginArray("SRS Power Info", emptyString);

                        foreach (NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSrsPowerInfo.TagReportedData.SrsPowerInfoElement srsPowerInfoElement in message.OptionalReportedData.SrsPowerInfo)
                        {
                            formatData.BeginArrayItem(emptyString);

                            formatData.AddField("Low 10 Bit SFN", srsPowerInfoElement.SystemFrameNumber);
                            formatData.AddField("Subframe Num", srsPowerInfoElement.SubframeNumber);
                            formatData.AddField("SRS RB Num", srsPowerInfoElement.SrsRbNum);
                            formatData.AddField("M SRS", srsPowerInfoElement.MSrs);
                            formatData.AddField("P0", srsPowerInfoElement.P0);
                            formatData.AddField("Alf", srsPowerInfoElement.Alf);
                            formatData.AddField("Fi", srsPowerInfoElement.Fi);
                            formatData.AddField("Pathloss", srsPowerInfoElement.PathLoss);
                            formatData.AddField("SRS Offset", srsPowerInfoElement.SrsOffset);
                            formatData.AddField("Tx Power", srsPowerInfoElement.TxPower);

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }
        }

        /// <summary>
        /// Format the supplied message
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
                                         FormatData formatData,
                                         TextDecoderContext context)
        {
            bool bIsDecoded = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSrsPowerInfo msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSrsPowerInfo;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                bIsDecoded = true;
            }

            return bIsDecoded;
        }
    }
}
