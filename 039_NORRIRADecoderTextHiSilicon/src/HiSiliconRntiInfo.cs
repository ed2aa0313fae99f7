using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconRntiInfo)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RNTI Info")]
    public static class HiSiliconRntiInfo
    {
        /// <summary>
        /// Format the HiSilicon RNTI Info into the supplied format data
        /// </summary>
        /// <param name="message">The HiSilicon RNTI Info to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRntiInfo message,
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

                formatData.AddField("Message Id", message.MessageId);
                formatData.AddField("RA-RNTI", message.RaRnti);
                formatData.AddField("C-RNTI", message.CRnti);
                formatData.AddField("TC-RNTI", message.TCRnti);
                formatData.AddField("SPS-C-RNTI", message.SpsCRnti);
                formatData.AddField("TPC-PUSCH-RNTI", message.TpcPuschRnti);
                formatData.AddField("TPC-PUCCH-RNTI", message.TpcPucchRnti);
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

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRntiInfo msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRntiInfo;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                bIsDecoded = true;
            }

            return bIsDecoded;
        }
    }
}
