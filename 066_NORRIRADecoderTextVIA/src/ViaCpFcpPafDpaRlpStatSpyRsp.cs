namespace NORRIRA.Decoder.Text.VIA
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework holds a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages.VIA;
	using NORRIRA.IdentityRepository;


	[Message(MessageIdentity.CP_FCP_PAF_DPA_RLP_STAT_SPY_RESPONSE)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("CP FCP PAF DPA RLP Stat Spy Response")]
	public static class ViaCpFcpPafDpaRlpStatSpyRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpFcpPafDpaRlpStatSpyRsp message, 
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
				formatData.AddField("TAG_VIA_FLOW_ID", message.EvdoRlpStatsFlowId);
				formatData.AddField("TAG_VIA_RESET_TIME", message.EvdoRlpStatsResetTime);
				formatData.AddField("TAG_VIA_NAKS_RECEIVED", message.EvdoRlpStatsNaksReceived);
				formatData.AddField("TAG_VIA_RX_REXMT_NF", message.EvdoRlpStatsReXmitsNotFound);
				formatData.AddField("TAG_VIA_AN_NAK_BYTE_REQ", message.EvdoRlpStatsAnNakBytesRequested);
				formatData.AddField("TAG_VIA_RX_DUP_BYTES", message.EvdoRlpStatsRxDuplicateBytes);
				formatData.AddField("TAG_VIA_RX_REXMT_BS", message.EvdoRlpStatsRxReXmitsBytes);
				formatData.AddField("TAG_VIA_RX_NEW_DATA_BS", message.EvdoRlpStatsRxNewDataBytes);
				formatData.AddField("TAG_VIA_RX_TOT_BS", message.EvdoRlpStatsRxTotalBytes);
				formatData.AddField("TAG_VIA_RX_NAK_SENT", message.EvdoRlpStatsNaksSent);
				formatData.AddField("TAG_VIA_AT_NAK_BYTE_REQ", message.EvdoRlpStatsAtNakBytesRequested);
				formatData.AddField("TAG_VIA_TX_REXMT_BS", message.EvdoRlpStatsTxReXmitsBytes);
				formatData.AddField("TAG_VIA_TX_NEW_DATA_BS", message.EvdoRlpStatsTxNewDataBytes);
				formatData.AddField("TAG_VIA_TX_TOT_BYTES", message.EvdoRlpStatsTxTotalBytes);
				formatData.AddField("TAG_VIA_NAK_TMR_OUTS", message.EvdoRlpStatsNakTimesOuts);
				formatData.AddField("TAG_VIA_RESET_COUNT", message.EvdoRlpStatsResetCount);
				formatData.AddField("TAG_VIA_AT_RESET_REQ_CNT", message.EvdoRlpStatsAtResetRequestCount);
				formatData.AddField("TAG_VIA_AN_RESETACK_CNT", message.EvdoRlpStatsAnResetAckCount);
				formatData.AddField("TAG_VIA_AN_RESET_REQ_CNT", message.EvdoRlpStatsAnResetRequestCount);
			}
			return;
		}



		public static bool FormatMessage(NORRIRA.DataModel.Message message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			var formatted = false;

			var variantMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpFcpPafDpaRlpStatSpyRsp;
			if (variantMessage != null)
			{
				FormatMessage(variantMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
