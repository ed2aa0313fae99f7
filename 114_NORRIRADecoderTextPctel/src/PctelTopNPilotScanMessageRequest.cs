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
	using NORRIRAMessage = NORRIRA.Decoder.Messages.Pctel.PctelTopNPilotScanMessageRequest;

	/// <summary>
	/// PctelTopNPilotScanMessageRequest Text Decoder
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.TOPN_PILOT_SCAN_MESSAGE_REQUEST)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Top N Pilot Scan Message Request")]
	public static class PctelTopNPilotScanMessageRequest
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

				formatData.AddField("ReturnBlock", message.ReturnBlock);
				formatData.AddField("ScanNumber", message.ScanNumber);
				formatData.AddField("NumberOfPilots", message.NumberOfPilots);
				string strBandToUse = String.Empty;
				strBandToUse = string.Format("{0}", PctelBandCodesTable.Lookup(message.BandToUse));
				formatData.AddField("BandToUse", strBandToUse);
				formatData.AddField("ProtocolToScan", message.ProtocolToScan);
				formatData.AddField("DataMode", message.DataMode);
				formatData.AddField("Channel", message.Channel);
				formatData.AddField("ChannelStyle", message.ChannelStyle);
				formatData.AddField("TimeOffset", message.TimeOffset);
				formatData.AddField("CorrelationTaps", message.CorrelationTaps);
				formatData.AddField("TimingMode", message.TimingMode);
				formatData.AddField("ChipWindowSize", message.ChipWindowSize);
				formatData.AddField("PnThreshold", message.PnThreshold);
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

			NORRIRAMessage message12071 = message as NORRIRAMessage;
			if (message12071 != null)
			{
				FormatMessage(message12071, formatData, context);
				result = true;
			}

			return result;
		}

		#endregion
	}
}
