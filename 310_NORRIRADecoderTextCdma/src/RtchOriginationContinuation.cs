using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Provides methods for formatting RtchOriginationContinuation messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RtchOriginationContinuation)]
	[DisplayName("Origination Continuation")]
	public static class RtchOriginationContinuation
	{
		static void FormatMessage(Messages.Cdma.RtchOriginationContinuation message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
			{
				return;
			}
			
			MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
			}
			IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
			formatData.BeginIE(IeOriginationContinuation_DigitData.GetName(message.digitData), IeOriginationContinuation_DigitData.GetValueText(message.digitData));
			IeOriginationContinuation_DigitData.FormatIE(message.digitData, formatData, context);
			formatData.EndIE();
			string itemTag = string.Empty;
			if (message.Content != null)
			{
				formatData.BeginArray("Content", string.Empty);
				foreach(Messages.Cdma.RtchOriginationContinuation.ContentElement LOOPVAR0 in message.Content)
				{
					formatData.BeginArrayItem(itemTag);
					formatData.AddField("RECORD_TYPE", string.Format("{0} ({1})", LOOPVAR0.RECORD_TYPE, Tables.RECORD_TYPE_2_7_4Table.Lookup(LOOPVAR0.RECORD_TYPE)));
					formatData.AddField("RECORD_LEN", LOOPVAR0.RECORD_LEN);
					formatData.BeginIE(IeInformationRecords.GetName(LOOPVAR0.InformationRecords), IeInformationRecords.GetValueText(LOOPVAR0.InformationRecords));
					IeInformationRecords.FormatIE(LOOPVAR0.InformationRecords, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			Messages.Cdma.RtchOriginationContinuation knownMessage = message as Messages.Cdma.RtchOriginationContinuation;
			if (knownMessage != null)
			{
				FormatMessage(knownMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
