namespace NORRIRA.Decoder.Text.Qualcomm
{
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
	// Supports the formatting of messages (and their IEs) of the type 'Qualcomm1x_EvdoPilotSets_Ver2'.
	// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)27019)]
	[DisplayName("EV-DO Pilot Sets Ver2")]
	public static class Qualcomm1xEvdoPilotSetsVer2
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
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoPilotSetsVer2 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo customMethod = TextUtility.GetFormatMessageMethod("GenericMessage", Assembly.GetExecutingAssembly());
				if (customMethod != null)
				{
					customMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("PN Inc", message.PN_Inc);
				formatData.AddField("ASET Count", message.ASET_Count);
				formatData.AddField("ASET Window", message.ASET_Window);
				formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(message.Channel), IeQualcommCdmaChannelWithBand.GetValueText(message.Channel));
				IeQualcommCdmaChannelWithBand.FormatIE(message.Channel, formatData, context);
				formatData.EndIE();
				formatData.AddField("Searcher State", string.Format("{0} ({1})", message.SearcherState, QualcommEvDoSearcherStateTable.Lookup(message.SearcherState)));
				formatData.AddField("CSET Count", message.CSET_Count);
				formatData.AddField("CSET Window", message.CSET_Window);
				formatData.AddField("NSET Count", message.NSET_Count);
				formatData.AddField("RSET Window", message.RSET_Window);
				string itemString = string.Empty;
				if (message.OptionalActivePilots != null)
				{
					formatData.BeginArray("OptionalActivePilots", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_ActiveSet optionalActivePilot in message.OptionalActivePilots)
					{
						formatData.BeginArrayItem(itemString);
						IeEvDoPilotInfo_ActiveSet.FormatIE(optionalActivePilot, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				string str = string.Empty;
				if (message.OptionalCandidatePilots != null)
				{
					formatData.BeginArray("OptionalCandidatePilots", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_CandidateSet optionalCandidatePilot in message.OptionalCandidatePilots)
					{
						formatData.BeginArrayItem(str);
						IeEvDoPilotInfo_CandidateSet.FormatIE(optionalCandidatePilot, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				string messageContent = string.Empty;
				if (message.OptionalNeighborPilots != null)
				{
					formatData.BeginArray("OptionalNeighborPilots", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_NeighborSet optionalNeighborPilot in message.OptionalNeighborPilots)
					{
						formatData.BeginArrayItem(messageContent);
						IeEvDoPilotInfo_NeighborSet.FormatIE(optionalNeighborPilot, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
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
			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoPilotSetsVer2 qualcomm1xEvdoPilotSetsVer2 = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoPilotSetsVer2;
			if (qualcomm1xEvdoPilotSetsVer2 != null)
			{
				Qualcomm1xEvdoPilotSetsVer2.FormatMessage(qualcomm1xEvdoPilotSetsVer2, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}
	}
}
