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
	using NORRIRAMessage = NORRIRA.Decoder.Messages.Pctel.PctelImmediateTopNPilotScanMessage;

	/// <summary>
	/// PctelImmediateTopNPilotScanMessage Text Decoder
	/// </summary>
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.IMMEDIATE_TOPN_PILOT_SCAN_MESSAGE)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Immediate Top N Pilot Scan Message")]
	public static class PctelImmediateTopNPilotScanMessage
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
					string strBandUsed = String.Empty;
					strBandUsed = string.Format("{0}", PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
					formatData.AddField("Band Used", strBandUsed);

					string strProtocolScanned = String.Empty;
					strProtocolScanned = string.Format("{0}", PctelProtocolCodesTable.Lookup(message.OptionalCORRECT.ProtocolScanned));
					formatData.AddField("Protocol Scanned", strProtocolScanned);
					IeDataMode.FormatIE(message.OptionalCORRECT.dataMode, formatData, context);
					formatData.AddField("Channel", message.OptionalCORRECT.Channel);
					formatData.AddField("Channel Style", message.OptionalCORRECT.ChannelStyle);
					formatData.AddField("Time Offset", message.OptionalCORRECT.TimeOffset);

					if (message.OptionalCORRECT.OptionalEVDO_SCAN != null)
					{
						formatData.AddField("Correlation Taps", string.Format("({0}) {1}", message.OptionalCORRECT.OptionalEVDO_SCAN.CorrelationTaps_EVDO, DTI_CORRELATION_TAPS_EVDOTable.Lookup(message.OptionalCORRECT.OptionalEVDO_SCAN.CorrelationTaps_EVDO)));
					}

					if (message.OptionalCORRECT.OptionalNOT_EVDO_SCAN != null)
					{
						formatData.AddField("Time Offset Mode", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.TimeOffsetMode);
						formatData.AddField("Priority Mode", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.PrioMode);
						formatData.AddField("High Dynamic Mode", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.HSMode);
						formatData.AddField("Correlation Taps", string.Format("({0}) {1}", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.CorrelationTaps, DTI_CORRELATION_TAPSTable.Lookup(message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.CorrelationTaps)));
					}

					formatData.AddField("TimingMode", message.OptionalCORRECT.TimingMode);

					formatData.BeginIE(IePctelChipWindowSize.GetName(message.OptionalCORRECT.chipWindowSize), IePctelChipWindowSize.GetValueText(message.OptionalCORRECT.chipWindowSize));
					IePctelChipWindowSize.FormatIE(message.OptionalCORRECT.chipWindowSize, formatData, context);
					formatData.EndIE();

					string ioValue = string.Empty;
					if (message.OptionalCORRECT.Io_x100 != 10000)
					{
						ioValue = string.Format("{0}.{1:d2}", message.OptionalCORRECT.Io_x100 / 100, Math.Abs(message.OptionalCORRECT.Io_x100 % 100));
					}
					else
					{
						ioValue = "Invalid";
					}

					formatData.AddField("Io (dBm)", ioValue);
					formatData.AddField("Number of Data Blocks Returned", message.OptionalCORRECT.NofDataBlocksReturned);
					formatData.AddField("Data Block Length", message.OptionalCORRECT.DataBlockLength);

					if (message.OptionalCORRECT.OptionalScanData != null)
					{
						IeDtiPilotScanDataArray.FormatIE(message.OptionalCORRECT.OptionalScanData, formatData, context);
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

			NORRIRAMessage message12033 = message as NORRIRAMessage;
			if (message12033 != null)
			{
				FormatMessage(message12033, formatData, context);
				result = true;
			}

			return result;
		}

		#endregion
	}
}
