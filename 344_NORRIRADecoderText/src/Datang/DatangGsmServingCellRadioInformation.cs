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
	[MessageAttribute(MessageIdentity.DATANG_GSM_SERVER_CELL_RADIO_INFORMATION)]
	[DisplayName("GSM Serving Cell Radio Information")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class DatangGsmServingCellRadioInformation
	{
		private static void FormatMessage(Messages.Norvelio.NorvelioGsmServingCellRadioInformation message, FormatData formatData, TextDecoderContext context)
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
						formatData.BeginIE(IeBasicRadioParameters.GetName(message.parameters), IeBasicRadioParameters.GetValueText(message.parameters));
						IeBasicRadioParameters.FormatIE(message.parameters, formatData, context);
						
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
			var result = false;
			Messages.Norvelio.NorvelioGsmServingCellRadioInformation messageTyped = message as Messages.Norvelio.NorvelioGsmServingCellRadioInformation;
			if (messageTyped != null)
			{
				FormatMessage(messageTyped, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
