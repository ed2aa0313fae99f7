#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Text.Caltavel
{
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Caltavel;
	using NORRIRA.IdentityRepository;

	[Message(MessageIdentity.None)]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class CaltavelMessage
	{
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		public static void FormatMessage(this NORRIRA.Decoder.Messages.Caltavel.CaltavelMessage message, FormatData formatter, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				message.Header.FormatIE(formatter, context);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			bool isHandled = false;

			var caltavelMessage = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelMessage;
			if(caltavelMessage != null)
			{
				FormatMessage(caltavelMessage, formatter, context);
				isHandled = true;
			}

			return isHandled;
		}

		public static FormatMessageHandler CreateFormatMessageHandler()
		{
			return new FormatMessageHandler(FormatMessage);
		}
	}
}
