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
	/// Provides methods for formatting RtchExtendedHandoffCompletion messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RtchExtendedHandoffCompletion)]
	[DisplayName("Extended Handoff Completion")]
	public static class RtchExtendedHandoffCompletion
	{
		static void FormatMessage(Messages.Cdma.RtchExtendedHandoffCompletion message, FormatData formatData, TextDecoderContext context)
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
			formatData.AddField("LAST_HDM_SEQ", message.LAST_HDM_SEQ);
			formatData.AddField("NUM_PILOTS", message.NUM_PILOTS);
			string itemTag = string.Empty;
			if (message.NUM_PILOTS_ARRAY != null)
			{
				formatData.BeginArray("NUM_PILOTS_ARRAY", string.Empty);
				foreach(Messages.Cdma.RtchExtendedHandoffCompletion.NUM_PILOTS_ARRAYElement LOOPVAR0 in message.NUM_PILOTS_ARRAY)
				{
					formatData.BeginArrayItem(itemTag);
					formatData.AddField("PILOT_PN", LOOPVAR0.PILOT_PN);
					formatData.AddField("PILOT_REC_INCL", LOOPVAR0.PILOT_REC_INCL);
					if (LOOPVAR0.OptionalINCL_PILOT_REC_INCL != null)
					{
						formatData.AddField("PILOT_REC_TYPE", string.Format("{0} ({1})", LOOPVAR0.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE, Tables.PILOT_REC_TYPE_2_7_2_3_2_34_1Table.Lookup(LOOPVAR0.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE)));
						formatData.AddField("RECORD_LEN", LOOPVAR0.OptionalINCL_PILOT_REC_INCL.RECORD_LEN);
						formatData.BeginIE(IePILOT_REC_2_7_2_3_2_34.GetName(LOOPVAR0.OptionalINCL_PILOT_REC_INCL.PILOT_REC), IePILOT_REC_2_7_2_3_2_34.GetValueText(LOOPVAR0.OptionalINCL_PILOT_REC_INCL.PILOT_REC));
						IePILOT_REC_2_7_2_3_2_34.FormatIE(LOOPVAR0.OptionalINCL_PILOT_REC_INCL.PILOT_REC, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			Messages.Cdma.RtchExtendedHandoffCompletion knownMessage = message as Messages.Cdma.RtchExtendedHandoffCompletion;
			if (knownMessage != null)
			{
				FormatMessage(knownMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
