using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconTrrcOmEvtG2TCcoStart)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("T-RRC Event G2 T Cell Change Order Start")]
    public static class HiSiliconTrrcOmEvtG2TCcoStart
    {
        /// <summary>
        /// Format the HiSilicon T-RRC Event G2 T Cell Change Order Start into the supplied format data
        /// </summary>
        /// <param name="message">The HiSilicon T-RRC Event G2 T Cell Change Order Start to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TCcoStart message, 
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

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TCcoStart msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TCcoStart;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                bIsDecoded = true;
            }

            return bIsDecoded;
        }
    }
}
