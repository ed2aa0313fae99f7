namespace NORRIRA.Decoder.Text.VIA
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework holds a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages.VIA;
	using NORRIRA.IdentityRepository;


	[Message(MessageIdentity.CP_RX_MODEM_CONTROL__ROUTE_UPDATE_SEARCHER_STAT_SPY_RESPONSE)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("CP Rx Modem Control Route Update Searcher Spy Response")]
	public static class ViaCpRmcRupSearcherStatusSpyRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpRmcRupSearcherStatusSpyRsp message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("TAG_MSGPKT_SYSTIME", message.SystemTime);
				formatData.AddField("TAG_VIA_BAND_CLASS", message.EiaTiaBandClass);
				formatData.AddField("TAG_VIA_CHANNEL", message.ChannelNum);
				formatData.AddField("TAG_VIA_PILOT_PN", message.RefPilotPN);
				formatData.AddField("TAG_VIA_REM_SRCH_FIN", message.bRemSearchFinished);
				formatData.AddField("TAG_VIA_PILOT_NUM", message.PilotNum);
				if (message.RupSearcherInfoArray != null)
				{
					var LOOPTAG_RUPPILOTINFO = string.Empty;
					{
						formatData.BeginArray("LOOPTAG_RUPPILOTINFO", LOOPTAG_RUPPILOTINFO);
						foreach (var RupSearcherInfo in message.RupSearcherInfoArray)
						{
							formatData.BeginArrayItem(LOOPTAG_RUPPILOTINFO);
							formatData.BeginIE(IeRupSearcherInfo.GetName(RupSearcherInfo), IeRupSearcherInfo.GetValueText(RupSearcherInfo));
							IeRupSearcherInfo.FormatIE(RupSearcherInfo, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
			return;
		}



		public static bool FormatMessage(NORRIRA.DataModel.Message message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			var formatted = false;

			var variantMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpRmcRupSearcherStatusSpyRsp;
			if (variantMessage != null)
			{
				FormatMessage(variantMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
