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
	/// Formatting of <see cref="NORRIRA.Decoder.Messages.Quavilor.QuavilorDmStartResponse" /> messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("DM Start Response")]
	[Message(MessageIdentity.QuavilorDmStartResponse)]
	public static class QuavilorDmStartResponse
	{
		static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorDmStartResponse message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatSharedMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeTimestamp.GetName(message.timestamp), IeTimestamp.GetValueText(message.timestamp));
				IeTimestamp.FormatIE(message.timestamp, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeVersionInfo.GetName(message.versionInfo), IeVersionInfo.GetValueText(message.versionInfo));
				IeVersionInfo.FormatIE(message.versionInfo, formatData, context);
				formatData.EndIE();
			}			
		}

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorDmStartResponse;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
	}


}
