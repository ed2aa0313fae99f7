namespace NORRIRA.Decoder.Text.VIA
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework holds a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages.VIA;
	using NORRIRA.IdentityRepository;


	[Message(MessageIdentity.CP_RCP_RTM3_PACKET_PERFSTATES_SPY_RESPONSE)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("CP RCP Rev Traffic MAC Throughput & PER Info Response")]
	public static class ViaCpRcpRtm3PacketPerfStatesSpyRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpRcpRtm3PacketPerfStatesSpyRsp message, 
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

				formatData.AddField("TAG_VIA_SYSTEM_TIME", message.SysTime);
				formatData.AddField("TAG_VIA_ ", message.TotalRevPhySubFrame);
				formatData.AddField("TAG_VIA_ ", message.TotalAckBits);
				formatData.AddField("TAG_VIA_ ", message.NakSubPackets);
				formatData.AddField("TAG_VIA_ ", message.NakPackets);
				formatData.AddField("TAG_VIA_ ", message.TotalTxSubPacket);
				formatData.AddField("TAG_VIA_ ", message.TotalTxNewPacket);
				formatData.AddField("TAG_VIA_ ", string.Format("{0} %", message.RevSubPer));
				formatData.AddField("TAG_VIA_ ", string.Format("{0} %", message.RevPer));
				formatData.AddField("TAG_VIA_ ", string.Format("{0} %", message.PhyThrPut));
				formatData.AddField("TAG_VIA_ ", string.Format("{0} kbps", message.AtThrPut));
			}
			return;
		}



		public static bool FormatMessage(NORRIRA.DataModel.Message message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			var formatted = false;

			var variantMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpRcpRtm3PacketPerfStatesSpyRsp;
			if (variantMessage != null)
			{
				FormatMessage(variantMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
