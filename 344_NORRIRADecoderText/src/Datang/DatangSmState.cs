using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Datang
{
	[MessageAttribute(MessageIdentity.DATANG_SM_STATE)]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("SM State")]
	public static class DatangSmState
	{
		private static void FormatMessage(Messages.Norvelio.NorvelioSmState message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("IEFormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.BeginIE(IeOtherRadioParameters.GetName(message.parameters), IeOtherRadioParameters.GetValueText(message.parameters));
				IeOtherRadioParameters.FormatIE(message.parameters, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Format a message. First message encapsulated in eventbuffer.
		/// </summary>
		/// <param name="message">message encapsulated in eventbuffer. The message is can be casted to it's base class.</param>
		/// <param name="formatData">interface that allow user to format the data.</param>
		/// <returns>return "true" if the message is handled by the format function else false.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			Messages.Norvelio.NorvelioSmState messageTyped = message as Messages.Norvelio.NorvelioSmState;
			if (messageTyped != null)
			{
				FormatMessage(messageTyped, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
