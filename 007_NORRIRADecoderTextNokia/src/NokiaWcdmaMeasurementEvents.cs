using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Text.Nokia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	// Formatter class for the NokiaWcdmaMeasurementEvents message.
	[Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaMeasurementEvents)]
	[DisplayName("WCDMA Measurement Events")]
	public static partial class NokiaWcdmaMeasurementEvents
	{
		// Format method for the NokiaWcdmaMeasurementEvents message.
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMeasurementEvents message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				global::System.Reflection.MethodInfo externalFormatMessageMethod = Framework.Text.TextUtility.GetFormatMessageMethod(OriginalMessageName, global::System.Reflection.Assembly.GetExecutingAssembly());

				if (externalFormatMessageMethod != null)
				{
					externalFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("eventCount", message.eventCount);
				formatData.AddField("measId", message.measId);
				formatData.AddField("measType", string.Format("{0} ({1})",message.measType, Tables.MeasTypeTableTable.Lookup(message.measType)));

				if (message.OptionalWCDMA_INTRA_FREQ != null)
				{
				formatData.AddField("intraFreqMeasEvent", string.Format("{0} ({1})",message.OptionalWCDMA_INTRA_FREQ.intraFreqMeasEvent, Tables.IntraFreqMeasEventTableTable.Lookup(message.OptionalWCDMA_INTRA_FREQ.intraFreqMeasEvent)));

					string intraArrayName = string.Empty;

					if (message.OptionalWCDMA_INTRA_FREQ.intraFreqEventArray != null)
					{
						formatData.BeginArray(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.Array), string.Empty);

						foreach (var intraArrayElement in message.OptionalWCDMA_INTRA_FREQ.intraFreqEventArray)
						{
							formatData.BeginArrayItem(intraArrayName);
							formatData.BeginIE(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.IntraFreqMeasEventInfo), IeIntraFreqMeasEventInfo.GetValueText(intraArrayElement));
							IeIntraFreqMeasEventInfo.FormatIE(intraArrayElement, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}
				}

				if (message.OptionalWCDMA_INTER_FREQ != null)
				{
				formatData.AddField("interFreqMeasEvent", string.Format("{0} ({1})",message.OptionalWCDMA_INTER_FREQ.interFreqMeasEvent, Tables.InterFreqMeasEventTableTable.Lookup(message.OptionalWCDMA_INTER_FREQ.interFreqMeasEvent)));

					string interArrayName = string.Empty;

					if (message.OptionalWCDMA_INTER_FREQ.interFreqEventArray != null)
					{
						formatData.BeginArray(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.Array), string.Empty);

						foreach (var interArrayElement in message.OptionalWCDMA_INTER_FREQ.interFreqEventArray)
						{
							formatData.BeginArrayItem(interArrayName);
							formatData.BeginIE(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.InterFreqMeasEventInfo), IeInterFreqMeasEventInfo.GetValueText(interArrayElement));
							IeInterFreqMeasEventInfo.FormatIE(interArrayElement, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}
				}

				if (message.OptionalWCDMA_INTER_RAT != null)
				{
				formatData.AddField("interRatMeasEvent", string.Format("{0} ({1})",message.OptionalWCDMA_INTER_RAT.interRatMeasEvent, Tables.InterRatMeasEventTableTable.Lookup(message.OptionalWCDMA_INTER_RAT.interRatMeasEvent)));

					string interRatArrayName = string.Empty;

					if (message.OptionalWCDMA_INTER_RAT.interRatEventArray != null)
					{
						formatData.BeginArray(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.Array), string.Empty);

						foreach (var interRatArrayElement in message.OptionalWCDMA_INTER_RAT.interRatEventArray)
						{
							formatData.BeginArrayItem(interRatArrayName);
							formatData.BeginIE(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.InterRatMeasEventInfo), IeInterRatMeasEventInfo.GetValueText(interRatArrayElement));
							IeInterRatMeasEventInfo.FormatIE(interRatArrayElement, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}
				}

				if (message.OptionalWCDMA_UE_POS != null)
				{
					string uePosArrayName = string.Empty;

					if (message.OptionalWCDMA_UE_POS.uePosEventArray != null)
					{
						formatData.BeginArray(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.ARRAY), string.Empty);

						foreach (var uePosArrayElement in message.OptionalWCDMA_UE_POS.uePosEventArray)
						{
							formatData.BeginArrayItem(uePosArrayName);
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}
				}

				if (message.OptionalWCDMA_TVM != null)
				{
				formatData.AddField("tvmMeasEvent", string.Format("{0} ({1})",message.OptionalWCDMA_TVM.tvmMeasEvent, Tables.TvmMeasEventTableTable.Lookup(message.OptionalWCDMA_TVM.tvmMeasEvent)));

					string tvmArrayName = string.Empty;

					if (message.OptionalWCDMA_TVM.tvmEventArray != null)
					{
						formatData.BeginArray(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.Array), string.Empty);

						foreach (var tvmArrayElement in message.OptionalWCDMA_TVM.tvmEventArray)
						{
							formatData.BeginArrayItem(tvmArrayName);
							formatData.BeginIE(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.TvmMeasEventInfo), IeTvmMeasEventInfo.GetValueText(tvmArrayElement));
							IeTvmMeasEventInfo.FormatIE(tvmArrayElement, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}
				}

				if (message.OptionalWCDMA_QUALITY != null)
				{
				formatData.AddField("qualityMeasEvent", string.Format("{0} ({1})",message.OptionalWCDMA_QUALITY.qualityMeasEvent, Tables.QualityMeasEventTableTable.Lookup(message.OptionalWCDMA_QUALITY.qualityMeasEvent)));

					string qualityArrayName = string.Empty;

					if (message.OptionalWCDMA_QUALITY.qualityEventArray != null)
					{
						formatData.BeginArray(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.Array), string.Empty);

						foreach (var qualityArrayElement in message.OptionalWCDMA_QUALITY.qualityEventArray)
						{
							formatData.BeginArrayItem(qualityArrayName);
							formatData.BeginIE(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.QualityMeasEventInfo), IeQualityMeasEventInfo.GetValueText(qualityArrayElement));
							IeQualityMeasEventInfo.FormatIE(qualityArrayElement, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}
				}

				if (message.OptionalWCDMA_UE_INTERNAL != null)
				{
				formatData.AddField("ueInternalMeasEvent", string.Format("{0} ({1})",message.OptionalWCDMA_UE_INTERNAL.ueInternalMeasEvent, Tables.UeInternalMeasEventTableTable.Lookup(message.OptionalWCDMA_UE_INTERNAL.ueInternalMeasEvent)));

					string ueInternalArrayName = string.Empty;

					if (message.OptionalWCDMA_UE_INTERNAL.internalEventArray != null)
					{
						formatData.BeginArray(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.Array), string.Empty);

						foreach (var ueInternalArrayElement in message.OptionalWCDMA_UE_INTERNAL.internalEventArray)
						{
							formatData.BeginArrayItem(ueInternalArrayName);
							formatData.BeginIE(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.UeInternalMeasEventInfo), IeUeInternalMeasEventInfo.GetValueText(ueInternalArrayElement));
							IeUeInternalMeasEventInfo.FormatIE(ueInternalArrayElement, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}
				}
			}
		}

		// Format method for external use (to support formatting of the message
		// without relying on an existing Message instance to exist).
		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			bool formatted = false;
			var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMeasurementEvents;

			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	// Formatter class for the NokiaEutranL1RxInformation message.
	[Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaEutranL1RxInformation)]
	[DisplayName("EUTRAN L1 Rx Information")]
	public static partial class NokiaEutranL1RxInformation
	{
		// Format method for the NokiaEutranL1RxInformation message.
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaEutranL1RxInformation message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				global::System.Reflection.MethodInfo externalFormatMessageMethod = Framework.Text.TextUtility.GetFormatMessageMethod(OriginalMessageName, global::System.Reflection.Assembly.GetExecutingAssembly());

				if (externalFormatMessageMethod != null)
				{
					externalFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("FrameNumber", message.FrameNumber);
				formatData.AddField("SubFrameNumber", message.SubFrameNumber);
				string TransmissionMode = string.Empty;
				TransmissionMode = string.Format("{0} ({1})",message.TransmissionMode, Tables.TransmissionModeTable.Lookup(message.TransmissionMode));
				formatData.AddField("TransmissionMode", TransmissionMode);
				formatData.AddField("PhysicalCellId", message.PhysicalCellId);
				string FrameStructure = string.Empty;
				FrameStructure = string.Format("{0} ({1})",message.FrameStructure, Tables.FrameStructureTable.Lookup(message.FrameStructure));
				formatData.AddField("FrameStructure", FrameStructure);
				string CyclicPrefix = string.Empty;
				CyclicPrefix = string.Format("{0} ({1})",message.CyclicPrefix, Tables.CyclicPrefixTable.Lookup(message.CyclicPrefix));
				formatData.AddField("CyclicPrefix", CyclicPrefix);
				string BandWidth = string.Empty;
				BandWidth = string.Format("{0} ({1})",message.BandWidth, Tables.BandWidthTable.Lookup(message.BandWidth));
				formatData.AddField("BandWidth", BandWidth);
				formatData.AddField("Earfcn", message.Earfcn);
				formatData.AddField("PbchPresent", string.Format("{0} ({1})",message.PbchPresent, NORRIRA.Decoder.Text.L3.Tables.YesNoTable.Lookup(message.PbchPresent)));
				formatData.AddField("PhichPresent", string.Format("{0} ({1})",message.PhichPresent, NORRIRA.Decoder.Text.L3.Tables.YesNoTable.Lookup(message.PhichPresent)));
				formatData.AddField("PdcchPresent", string.Format("{0} ({1})",message.PdcchPresent, NORRIRA.Decoder.Text.L3.Tables.YesNoTable.Lookup(message.PdcchPresent)));
				formatData.AddField("PcfichPresent", string.Format("{0} ({1})",message.PcfichPresent, NORRIRA.Decoder.Text.L3.Tables.YesNoTable.Lookup(message.PcfichPresent)));
				formatData.AddField("Cfi", message.Cfi);
				string HarqIndicator = string.Empty;
				HarqIndicator = string.Format("{0} ({1})",message.HarqIndicator, Tables.HarqIndicatorTable.Lookup(message.HarqIndicator));
				formatData.AddField("HarqIndicator", HarqIndicator);
				formatData.AddField("PbchPduData", message.PbchPduData);
				if (message.PdcchPduInformation != null)
				{
				string PdcchPduInformationArrayName = string.Empty;
					formatData.BeginArray();

					foreach (var PdcchPduInformationArrayElement in message.PdcchPduInformation)
					{
						formatData.BeginArrayItem(PdcchPduInformationArrayName);
						formatData.BeginIE(IePdcchPdu.GetName(PdcchPduInformationArrayElement), IePdcchPdu.GetValueText(PdcchPduInformationArrayElement));
						IePdcchPdu.FormatIE(PdcchPduInformationArrayElement, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}

		// Format method for external use (to support formatting of the message
		// without relying on an existing Message instance to exist).
		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			bool formatted = false;
			var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaEutranL1RxInformation;

			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	// Formatter class for the NokiaWcdmaAmrConfigurationV3 message.
	[Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaAmrConfigurationFirmwareV3)]
	[DisplayName("WCDMA AMR Configuration V3")]
	public static partial class NokiaWcdmaAmrConfigurationV3
	{
		// Format method for the NokiaWcdmaAmrConfigurationV3 message.
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaAmrConfigurationV3 message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				global::System.Reflection.MethodInfo externalFormatMessageMethod = Framework.Text.TextUtility.GetFormatMessageMethod(OriginalMessageName, global::System.Reflection.Assembly.GetExecutingAssembly());

				if (externalFormatMessageMethod != null)
				{
					externalFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				
				if (message.AmrConfiguration_Array != null)
				{
				string AmrConfiguration_ArrayArrayName = string.Empty;
					formatData.BeginArray(NameTable.Instance.Get(NORRIRA.IdentityRepository.NamedStrings.AmrConfiguration_Array), string.Empty);

					foreach (var AmrConfiguration_ArrayArrayElement in message.AmrConfiguration_Array)
					{
						formatData.BeginArrayItem(AmrConfiguration_ArrayArrayName);
						formatData.BeginIE(IeAmrConfig.GetName(AmrConfiguration_ArrayArrayElement), IeAmrConfig.GetValueText(AmrConfiguration_ArrayArrayElement));
						IeAmrConfig.FormatIE(AmrConfiguration_ArrayArrayElement, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}
		// Format method for external use (to support formatting of the message
		// without relying on an existing Message instance to exist).
		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			bool formatted = false;
			var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaAmrConfigurationV3;

			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	// Formatter class for the NokiaCnRrlpPduReceived message.
	[Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaCnRrlpPduReceived)]
	[DisplayName("CN RRLP PDU Received")]
	public static partial class NokiaCnRrlpPduReceived
	{
		// Format method for the NokiaCnRrlpPduReceived message.
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnRrlpPduReceived message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				global::System.Reflection.MethodInfo externalFormatMessageMethod = Framework.Text.TextUtility.GetFormatMessageMethod(OriginalMessageName, global::System.Reflection.Assembly.GetExecutingAssembly());

				if (externalFormatMessageMethod != null)
				{
					externalFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

			}
		}

		// Format method for external use (to support formatting of the message
		// without relying on an existing Message instance to exist).
		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			bool formatted = false;
			var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnRrlpPduReceived;

			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
