namespace NORRIRA.Decoder.Text.VIA
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework holds a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages.VIA;
	using NORRIRA.IdentityRepository;


	[Message(MessageIdentity.CP_FREQ_CHANNEL_TRACE_RESPONSE)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("CP Freq Channel Trace Response")]
	public static class ViaCpFreqChannelTraceRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpFreqChannelTraceRsp message, 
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
				formatData.AddField("TAG_VIA_RF_PATH", string.Format("{0} ({1})", message.Path, NORRIRA.Decoder.Text.VIA.Tables.PathTableTable.Lookup(message.Path)));
				formatData.AddField("TAG_VIA_BAND", message.Band);
				formatData.AddField("TAG_VIA_CHANNEL", message.Channel);
				formatData.AddField("TAG_VIA_SYS_TYPE", string.Format("{0} ({1})", message.System, NORRIRA.Decoder.Text.VIA.Tables.SystemTableTable.Lookup(message.System)));
			}
			return;
		}



		public static bool FormatMessage(NORRIRA.DataModel.Message message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			var formatted = false;

			var variantMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpFreqChannelTraceRsp;
			if (variantMessage != null)
			{
				FormatMessage(variantMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
