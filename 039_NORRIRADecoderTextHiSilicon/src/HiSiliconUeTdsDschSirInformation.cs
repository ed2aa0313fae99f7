using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconUeTdsDschSirInformation)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("TDS DT DSCH SIR Information")]
    public static class HiSiliconUeTdsDschSirInformation
    {
        /// <summary>
        /// Format the HiSilicon TDS DT DSCH SIR information into the supplied format data
        /// </summary>
        /// <param name="message">The HiSilicon TDS DT DSCH SIR information to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsDschSirInformation message, 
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
                var name = "(Invalid)";
                if (message.DschSir != 3)
                {
                    name = string.Format("{0} db", (message.DschSir / 2.0 - 11.5));
                }

                formatData.AddField("DT DSCH SIR", name);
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

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsDschSirInformation msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsDschSirInformation;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                bIsDecoded = true;
            }

            return bIsDecoded;
        }
    }
}
