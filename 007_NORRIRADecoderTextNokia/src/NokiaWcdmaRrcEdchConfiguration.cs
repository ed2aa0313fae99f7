using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaWcdmaRrcEdchConfiguration)]
	[DisplayName("WCDMA RRC EDCH Configuration")]
	public static class NokiaWcdmaRrcEdchConfiguration
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcEdchConfiguration message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessageInternal", Assembly.GetExecutingAssembly());
				if(formatMessageMethod!=null)
				{
					formatMessageMethod.Invoke(null, new object[] {
						message,		formatData,		context 					});
				}
				string channelStatus = String.Empty;
				channelStatus = string.Format("{0}", EdchChannelStatusTable.Lookup(message.EdchChannelStatus));
				formatData.AddField("Edch Channel Status", channelStatus, new object[0]);
				string erntiPresence = string.Empty;
				erntiPresence = String.Format("{0}",SecondaryErntiPresenceTable.Lookup(message.SecondaryErntiPresence));
				formatData.AddField("Secondary Ernti Presence", erntiPresence, new object[0]);
				formatData.AddField("Primary Ernti", message.PrimaryErnti);
				formatData.AddField("Secondary Ernti", message.SecondaryErnti);
				string edchTti = string.Empty;
				edchTti = string.Format("{0}", EdchTtiTable.Lookup(message.EdchTti));
				formatData.AddField("Edch Tti", edchTti, new object[0]);
				formatData.AddField("Edch Etfci Table Index", message.EtfciTableIndex);
				formatData.AddField("Edch Scheduled Harq Allocation", message.EdchScheduledHarqAllocation);
				formatData.AddField("Edch Active Cell Number", message.EdchActiveCellNumber);
				string EdchActiveCellInformation;
				if (message.EdchActiveCellInformation != null)
				{
					formatData.BeginArray("Edch Active Cell Information", String.Empty);
					foreach (NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcEdchConfiguration.EdchActiveCellInformationElement item in message.EdchActiveCellInformation)
					{
						EdchActiveCellInformation = String.Empty;
						formatData.BeginArrayItem(EdchActiveCellInformation);
						formatData.AddField("Primary Scrambling Code", item.PrimaryScramblingCode);
						formatData.AddField("Edch Serving Cell Flag", item.EdchServingCellFlag);
						formatData.AddField("Agch Channelisation Code", item.AgchChannelisationCode);
						formatData.AddField("Tpc Combining Index", item.TpcCombiningIndex);
						formatData.AddField("Rgch Combining Index", item.RgchCombiningIndex);
						formatData.AddField("Hi Channelisation Code", item.HiChannelisationCode);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
			}
		}

		/// <summary>
		/// Interface <see cref="ITextMessageFormat.FormatMessage"/>.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool bResult = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcEdchConfiguration decodedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcEdchConfiguration;
				if (decodedMessage != null)
				{
				FormatMessage(decodedMessage, formatData, context);
				bResult = true;
				}
			return bResult;
		}
	}
}
