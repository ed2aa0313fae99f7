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
	/// Provides methods for formatting RtchCandidateFrequencySearchReport messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RtchCandidateFrequencySearchReport)]
	[DisplayName("Candidate Frequency Search Report")]
	public static class RtchCandidateFrequencySearchReport
	{
		static void FormatMessage(Messages.Cdma.RtchCandidateFrequencySearchReport message, FormatData formatData, TextDecoderContext context)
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
			formatData.AddField("LAST_SRCH_MSG", message.LAST_SRCH_MSG);
			formatData.AddField("LAST_SRCH_MSG_SEQ", message.LAST_SRCH_MSG_SEQ);
			formatData.AddField("SEARCH_MODE", string.Format("{0} ({1})", message.SEARCH_MODE, Tables.SEARCH_MODETable.Lookup(message.SEARCH_MODE)));
			formatData.AddField("MODE_SPECIFIC_LEN", message.MODE_SPECIFIC_LEN);
			if (message.OptionalSEARCH_MODE_0000 != null)
			{
				formatData.AddField("BAND_CLASS", message.OptionalSEARCH_MODE_0000.BAND_CLASS);
				formatData.AddField("CDMA_FREQ", message.OptionalSEARCH_MODE_0000.CDMA_FREQ);
				formatData.AddField("SF_TOTAL_RX_PWR", message.OptionalSEARCH_MODE_0000.SF_TOTAL_RX_PWR);
				formatData.AddField("CF_TOTAL_RX_PWR", message.OptionalSEARCH_MODE_0000.CF_TOTAL_RX_PWR);
				formatData.AddField("NUM_PILOTS", message.OptionalSEARCH_MODE_0000.NUM_PILOTS);
				string itemTag = string.Empty;
				if (message.OptionalSEARCH_MODE_0000.NUM_PILOTS_ARRAY != null)
				{
					formatData.BeginArray("NUM_PILOTS_ARRAY", string.Empty);
					foreach(Messages.Cdma.RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.NUM_PILOTS_ARRAYElement LOOPVAR0 in message.OptionalSEARCH_MODE_0000.NUM_PILOTS_ARRAY)
					{
						formatData.BeginArrayItem(itemTag);
						formatData.AddField("PILOT_PN_PHASE", LOOPVAR0.PILOT_PN_PHASE);
						formatData.AddField("PILOT_STRENGTH", LOOPVAR0.PILOT_STRENGTH);
						formatData.AddField("RESERVED_1", LOOPVAR0.RESERVED_1);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				if (message.OptionalSEARCH_MODE_0000.OptionalRevA != null)
				{
					string revAItemTag = string.Empty;
					if (message.OptionalSEARCH_MODE_0000.OptionalRevA.NUM_PILOTS_ARRAY_2 != null)
					{
						formatData.BeginArray("NUM_PILOTS_ARRAY_2", string.Empty);
						foreach(Messages.Cdma.RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0000.TagRevA.NUM_PILOTS_ARRAY_2Element LOOPVAR0 in message.OptionalSEARCH_MODE_0000.OptionalRevA.NUM_PILOTS_ARRAY_2)
						{
							formatData.BeginArrayItem(revAItemTag);
							formatData.AddField("PILOT_REC_INCL", LOOPVAR0.PILOT_REC_INCL);
							if (LOOPVAR0.OptionalINCL_PILOT_REC_INCL != null)
							{
								formatData.AddField("PILOT_REC_TYPE", string.Format("{0} ({1})", LOOPVAR0.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE, Tables.PILOT_REC_TYPE_2_7_2_3_2_34_1Table.Lookup(LOOPVAR0.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE)));
								formatData.AddField("RECORD_LEN", LOOPVAR0.OptionalINCL_PILOT_REC_INCL.RECORD_LEN);
								formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(LOOPVAR0.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields), IeNGHBR_TypeSpecificFields.GetValueText(LOOPVAR0.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields));
								IeNGHBR_TypeSpecificFields.FormatIE(LOOPVAR0.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields, formatData, context);
								formatData.EndIE();
							}
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
			if (message.OptionalSEARCH_MODE_0001 != null)
			{
				formatData.AddField("BAND_CLASS", message.OptionalSEARCH_MODE_0001.BAND_CLASS);
				formatData.AddField("SF_TOTAL_RX_PWR", message.OptionalSEARCH_MODE_0001.SF_TOTAL_RX_PWR);
				formatData.AddField("NUM_ANALOG_FREQS", message.OptionalSEARCH_MODE_0001.NUM_ANALOG_FREQS);
				formatData.AddField("RESERVED_2", message.OptionalSEARCH_MODE_0001.RESERVED_2);
				string itemTag = string.Empty;
				if (message.OptionalSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAY != null)
				{
					formatData.BeginArray("NUM_ANALOG_FREQS_ARRAY", string.Empty);
					foreach(Messages.Cdma.RtchCandidateFrequencySearchReport.TagSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAYElement LOOPVAR0 in message.OptionalSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAY)
					{
						formatData.BeginArrayItem(itemTag);
						formatData.AddField("ANALOG_FREQ", LOOPVAR0.ANALOG_FREQ);
						formatData.AddField("SIGNAL_STRENGTH", LOOPVAR0.SIGNAL_STRENGTH);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			Messages.Cdma.RtchCandidateFrequencySearchReport knownMessage = message as Messages.Cdma.RtchCandidateFrequencySearchReport;
			if (knownMessage != null)
			{
				FormatMessage(knownMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
