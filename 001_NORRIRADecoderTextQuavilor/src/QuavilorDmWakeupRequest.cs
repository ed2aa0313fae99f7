using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Quavilor
{
	/// <summary>
	/// Formatting of <see cref="NORRIRA.Decoder.Messages.Quavilor.QuavilorDmWakeupRequest" /> messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("DM Wakeup Request")]
	[Message(MessageIdentity.QuavilorDmWakeupRequest)]
	public static class QuavilorDmWakeupRequest
	{
		static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorDmWakeupRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatSharedMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorDmWakeupRequest;
            if (decodedMessage != null) 
            {
                FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }


	}
}
