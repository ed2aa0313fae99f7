namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using System.Text;

	using System.Reflection;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.Qualcomm;

	using NORRIRA.DataModel;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.Qualcomm_HSUPA_EUL_MAC_Header_Log_Packet)]
	[DisplayName("HSUPA MAC Header Log Packet")]
	public static class QualcommHsupaEulMacHeaderLogPacket
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacHeaderLogPacket message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo mdelegate = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (mdelegate != null)
				{
					mdelegate.Invoke(null, new object[] { message, formatData, context});
				}
				formatData.AddField("ETFCI_TABLE", message.ETFCI_TABLE);
				formatData.AddField("TTI", string.Format("{0} ({1})" , message.TTI , Tables.Q_HSUPA_TTITable.Lookup(message.TTI)));
				formatData.AddField("NUM_SAMP", message.NUM_SAMP);
				formatData.AddField("START_HARQ_ID", message.START_HARQ_ID);
				formatData.AddField("START_FN", message.START_FN);
				string Item;
				   
				if (message.MacHeaderInfo != null)
				{
					formatData.BeginArray("MacHeaderInfo", string.Empty);			
					foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement iline in message.MacHeaderInfo)
					{
						Item = string.Format(string.Empty);
						formatData.BeginArrayItem(Item);
						formatData.AddField("HAPPY_BIT", iline.HAPPY_BIT);
						formatData.AddField("TX_TYPE", string.Format("{0} ({1})" , iline.TX_TYPE , Tables.Q_HSUPA_TX_TYPETable.Lookup(iline.TX_TYPE)));
						if(iline.OptionalEUL_NEWTRANS != null)
						{
							formatData.AddField("ETFCI", iline.OptionalEUL_NEWTRANS.ETFCI);
							formatData.AddField("SI_PRESENT", iline.OptionalEUL_NEWTRANS.SI_PRESENT);
							formatData.AddField("NUM_MAC_HDRS", iline.OptionalEUL_NEWTRANS.NUM_MAC_HDRS);
							if(iline.OptionalEUL_NEWTRANS.OptionalEUL_SI_PRESENT != null)
							{
								formatData.AddField("HLBS", iline.OptionalEUL_NEWTRANS.OptionalEUL_SI_PRESENT.HLBS);
								formatData.AddField("HLID", iline.OptionalEUL_NEWTRANS.OptionalEUL_SI_PRESENT.HLID);
								formatData.AddField("SI_PAD", iline.OptionalEUL_NEWTRANS.OptionalEUL_SI_PRESENT.SI_PAD);
								formatData.AddField("SI_TRIG", string.Format("{0} ({1})" , iline.OptionalEUL_NEWTRANS.OptionalEUL_SI_PRESENT.SI_TRIG , Tables.Q_SI_TRIGTable.Lookup(iline.OptionalEUL_NEWTRANS.OptionalEUL_SI_PRESENT.SI_TRIG)));
								formatData.AddField("TEBS", iline.OptionalEUL_NEWTRANS.OptionalEUL_SI_PRESENT.TEBS);
								formatData.AddField("UPH", iline.OptionalEUL_NEWTRANS.OptionalEUL_SI_PRESENT.UPH);
							}
							string Item_MacEsHeaderInfo;
							if (iline.OptionalEUL_NEWTRANS.MacEsHeaderInfo != null)
							{
								formatData.BeginArray("MacEsHeaderInfo", string.Empty);			
								foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS.MacEsHeaderInfoElement iline_MacEsHeaderInfo in iline.OptionalEUL_NEWTRANS.MacEsHeaderInfo)
								{
									Item_MacEsHeaderInfo = string.Format(string.Empty);
									formatData.BeginArrayItem(Item_MacEsHeaderInfo);
									formatData.AddField("DDI", iline_MacEsHeaderInfo.DDI);
									formatData.AddField("TSN", iline_MacEsHeaderInfo.TSN);
									formatData.AddField("N", iline_MacEsHeaderInfo.N);
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						} // End if (optional)

						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			   
			NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacHeaderLogPacket single = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacHeaderLogPacket;
			if (single != null)
			{
				FormatMessage(single, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
