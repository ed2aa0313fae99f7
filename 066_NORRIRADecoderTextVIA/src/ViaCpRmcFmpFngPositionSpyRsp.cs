namespace NORRIRA.Decoder.Text.VIA
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework holds a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages.VIA;
	using NORRIRA.IdentityRepository;


	[Message(MessageIdentity.CP_RX_MODEM_CONTROL__FMP_FINGER_POSITION_SPY_RESPONSE)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("CP Rx Modem Control FMP Finger Position Spy Response")]
	public static class ViaCpRmcFmpFngPositionSpyRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpRmcFmpFngPositionSpyRsp message, 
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
				if (message.FmpFingerStats != null)
				{
					var LOOPTAG_FRGRNGPSTLIST = string.Empty;
					{
						formatData.BeginArray("LOOPTAG_FRGRNGPSTLIST", LOOPTAG_FRGRNGPSTLIST);
						foreach (var FmpFinger in message.FmpFingerStats)
						{
							formatData.BeginArrayItem(LOOPTAG_FRGRNGPSTLIST);
							formatData.BeginIE(IeFmpFinger.GetName(FmpFinger), IeFmpFinger.GetValueText(FmpFinger));
							IeFmpFinger.FormatIE(FmpFinger, formatData, context);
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

			var variantMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpRmcFmpFngPositionSpyRsp;
			if (variantMessage != null)
			{
				FormatMessage(variantMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
