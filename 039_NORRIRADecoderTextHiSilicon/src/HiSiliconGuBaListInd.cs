using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconGuBaListInd)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("BA List Data")]
    public static class HiSiliconGuBaListInd
    {
        /// <summary>
        /// Format the HiSilicon BA List Data into the supplied format data
        /// </summary>
        /// <param name="message">The HiSilicon BA List Data to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuBaListInd message, 
                                          FormatData formatData, 
                                          TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo msgFormatter = TextUtility.GetFormatMessageMethod(message.GetType().Name, Assembly.GetExecutingAssembly());
                if (msgFormatter != null)
                {
                    msgFormatter.Invoke(null, new object[]{ message, formatData, context });
                }
                string emptyString = string.Empty;
                if (message.StBaList != null)
                {
                    formatData.BeginArray("Bcch-Arfcn", emptyString);
                    foreach (var baList in message.StBaList)
                    {
                        formatData.BeginArrayItem(emptyString);

                        formatData.BeginIE(IeBaList.GetName(baList), IeBaList.GetValueText(baList));
                        IeBaList.FormatIE(baList, formatData, context);
                        formatData.EndIE();

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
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

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuBaListInd msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuBaListInd;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                bIsDecoded = true;
            }

            return bIsDecoded;
        }
    }
}
