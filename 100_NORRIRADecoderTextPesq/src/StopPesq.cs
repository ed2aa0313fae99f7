using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Pesq
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.NORRIRA_Decoder_Messages_Pesq_StopPesq)]
    [DisplayName("Stop AQM")]
    public static class StopPesq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.StopPesq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("EMPSL.FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }
        
        /// <summary>
	    /// Format message to text
	    /// </summary>
	    /// <param name="message">Can only be a message of type NORRIRA.Decoder.Messages.Pesq.StopPesq </param>
	    /// <param name="formatData"></param>
	    /// <param name="context"></param>
        /// <returns>true if the message could be formatted by this class. </returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
			bool success = false;
			NORRIRA.Decoder.Messages.Pesq.StopPesq typed = message as NORRIRA.Decoder.Messages.Pesq.StopPesq;
			if (typed != null) {
				FormatMessage(typed, formatData, context);
				success = true;
			}
			return success;
        }
    }
}
