namespace NORRIRA.Decoder.Text.Pctel
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.Pctel.Tables;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRAMessage = NORRIRA.Decoder.Messages.Pctel.PctelBchTopNDataMessage;

	/// <summary>
	/// PctelBchTopNDataMessage Text Decoder
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.BCHTOPNSCANDATA)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("BCH/TopN Data Message")]
	public static class PctelBchTopNDataMessage
	{
		#region Private Methods

		private static void FormatMessage(NORRIRAMessage message, FormatData formatData, TextDecoderContext context)
		{

			if (message.TryDecodeMessage())
			{
				// Label the text output based on the Message Identity attribute.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Status", string.Format("({0}) {1}", message.Status, DTI_STATUSTable.Lookup(message.Status)));
				if (message.OptionalCORRECT != null)
				{
					formatData.AddField("Length", message.OptionalCORRECT.Length);
					formatData.AddField("Scan General Header Element Id", message.OptionalCORRECT.SCAN_GENERAL_HEADER_ELEMENT_ID);
					formatData.AddField("Scan General Header Element Length", message.OptionalCORRECT.SCAN_GENERAL_HEADER_ELEMENT_LENGTH);
					formatData.AddField("Scan Number", message.OptionalCORRECT.ScanNumber);
					string bandUsed = String.Empty;
					bandUsed = string.Format("{0}", PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
					formatData.AddField("Band Used", bandUsed);

					string protocolScanned = String.Empty;
					protocolScanned = string.Format("{0}", PctelProtocolCodesTable.Lookup(message.OptionalCORRECT.ProtocolScanned));
					formatData.AddField("Protocol Scanned", protocolScanned);
					IeDataMode.FormatIE(message.OptionalCORRECT.dataMode, formatData, context);
					formatData.AddField("Channel", message.OptionalCORRECT.Channel);
					formatData.AddField("Channel Style", message.OptionalCORRECT.ChannelStyle);
					formatData.AddField("Return Block", message.OptionalCORRECT.ReturnBlock);
					formatData.AddField("Loop Count", message.OptionalCORRECT.LoopCount);

					if (message.OptionalCORRECT.OptionalabsoluteTimeInfo != null)
					{
						formatData.BeginIE(IeAbsoluteTimeInfo.GetName(message.OptionalCORRECT.OptionalabsoluteTimeInfo), IeAbsoluteTimeInfo.GetValueText(message.OptionalCORRECT.OptionalabsoluteTimeInfo));
						IeAbsoluteTimeInfo.FormatIE(message.OptionalCORRECT.OptionalabsoluteTimeInfo, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalCORRECT.OptionalbchTopNRspElement != null)
					{
						formatData.BeginIE(IeBchTopNRspElement.GetName(message.OptionalCORRECT.OptionalbchTopNRspElement), IeBchTopNRspElement.GetValueText(message.OptionalCORRECT.OptionalbchTopNRspElement));
						IeBchTopNRspElement.FormatIE(message.OptionalCORRECT.OptionalbchTopNRspElement, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalCORRECT.OptionalbchTopNRspDataElement != null)
					{
						formatData.BeginIE(IeBchTopNRspDataElement.GetName(message.OptionalCORRECT.OptionalbchTopNRspDataElement), IeBchTopNRspDataElement.GetValueText(message.OptionalCORRECT.OptionalbchTopNRspDataElement));
						IeBchTopNRspDataElement.FormatIE(message.OptionalCORRECT.OptionalbchTopNRspDataElement, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// FormatMessage
		/// </summary>
		/// <param name="message">message instance</param>
		/// <param name="formatData">FormatData instance</param>
		/// <param name="context">TextDecoderContext instance</param>
		/// <returns>Return true if instance of NORRIRAMessage.</returns>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;

			NORRIRAMessage message12055 = message as NORRIRAMessage;
			if (message12055 != null)
			{
				FormatMessage(message12055, formatData, context);
				result = true;
			}

			return result;
		}

		#endregion
	}
}
