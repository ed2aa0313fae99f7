using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconEsmBearer10Release)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("ESM Bearer 10 Release")]
    public static class HiSiliconEsmBearer10Release
    {
        /// <summary>
        /// Format the HiSilicon ESM Bearer 10 Release into the supplied format data
        /// </summary>
        /// <param name="message">The HiSilicon ESM Bearer 10 Release to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer10Release message, 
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

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer10Release msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer10Release;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                bIsDecoded = true;
            }

            return bIsDecoded;
        }
    }
}
