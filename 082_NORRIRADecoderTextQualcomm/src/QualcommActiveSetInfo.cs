namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Text.Qualcomm.Tables;
	using Tasks = System.Threading.Tasks;

	// <summary>
	// Supports the formatting of messages (and their IEs) of the type 'Qualcomm_ActiveSetInfo'.
	// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)27027)]
	[DisplayName("Active Set Info")]
	public static class QualcommActiveSetInfo
	{
		// <summary>
		// Formats the message showing the message fields and the content for any IE of the message instance.
		// </summary>
		// <param name="message">
		// Reference to the decoding object that contains the raw log data of the message as well as
		// informations about the underlying decoding of all fields of the message instance.
		// </param>
		// <param name="formatData">
		// Reference to the formatting object used to store the formatted message fields and IE contents
		// being accessible within the representation of the message instance.
		// </param>
		// <param name="context">
		// Reference to the text decoder context class instance containing the decoding head data as well
		// as common objects like for instance the logger used for the current message instance decoding.
		// </param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommActiveSetInfo message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo customMethod = TextUtility.GetFormatMessageMethod("GenericMessage", Assembly.GetExecutingAssembly());
				if (customMethod != null)
				{
					customMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("RF Mode", string.Format("{0} ({1})", message.RF_MODE, Q_RfModeTable.Lookup(message.RF_MODE)));
				formatData.AddField("Band Class", string.Format("{0} ({1})", message.BAND_CLASS, BandClassTable.Lookup(message.BAND_CLASS)));
				formatData.AddField("Chan", message.CURR_CHAN);
				formatData.AddField("Num Pilots", message.NUM_PILOTS);
				string itemString = string.Empty;
				if (message.ActiveSet != null)
				{
					formatData.BeginArray("Active Set", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommActiveSetInfo.ActiveSetElement activeSet1 in message.ActiveSet)
					{
						formatData.BeginArrayItem(itemString);
						formatData.AddField("Pilot PN", activeSet1.PILOT_PN);
						formatData.AddField("Pilot Rec Type", activeSet1.PILOT_REC_TYPE);
						formatData.BeginIE("FCH", IeActiveSetInfo_ChanInfo.GetValueText(activeSet1.FCH));
						IeActiveSetInfo_ChanInfo.FormatIE(activeSet1.FCH, formatData, context);
						formatData.EndIE();
						formatData.BeginIE("DCCH", IeActiveSetInfo_ChanInfo.GetValueText(activeSet1.DCCH));
						IeActiveSetInfo_ChanInfo.FormatIE(activeSet1.DCCH, formatData, context);
						formatData.EndIE();
						formatData.BeginIE("SCH", IeActiveSetInfo_ChanInfo.GetValueText(activeSet1.SCH));
						IeActiveSetInfo_ChanInfo.FormatIE(activeSet1.SCH, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("FSCH Rate", string.Format("{0} ({1})", message.FSCH_RATE, SchRateTable.Lookup(message.FSCH_RATE)));
				formatData.BeginIE("RSCH", IeActiveSetInfo_RschInfo.GetValueText(message.RSCH));
				IeActiveSetInfo_RschInfo.FormatIE(message.RSCH, formatData, context);
				formatData.EndIE();
			}
		}

		// <summary>
		// Formats the message showing the message fields and the content for any IE of the message instance.
		// </summary>
		// <param name="message">
		// Reference to the decoding object that contains the raw log data of the message as well as
		// informations about the underlying decoding of all fields of the message instance.
		// </param>
		// <param name="formatData">
		// Reference to the formatting object used to store the formatted message fields and IE contents
		// being accessible within the representation of the message instance.
		// </param>
		// <param name="context">
		// Reference to the text decoder context class instance containing the decoding head data as well
		// as common objects like for instance the logger used for the current message instance decoding.
		// </param>
		// <returns>
		// Flag indicating the status of the message formatting.
		// </returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			NORRIRA.Decoder.Messages.Qualcomm.QualcommActiveSetInfo qualcommActiveSetInfo = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommActiveSetInfo;
			if (qualcommActiveSetInfo != null)
			{
				QualcommActiveSetInfo.FormatMessage(qualcommActiveSetInfo, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}
	}
}
