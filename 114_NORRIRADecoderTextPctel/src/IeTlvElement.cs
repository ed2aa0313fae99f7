using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTlvElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTlvElement ie, FormatData formatData, TextDecoderContext context)
		{
			#region Output IE Fields
			formatData.AddField("MoreBlocks", ie.MoreBlocks);
			formatData.AddField("ElementId", ie.ElementId);
			if (ie.OptionalremainingCapacity != null)
			{
				formatData.BeginIE(IeRemainingCapacityElement.GetName(ie.OptionalremainingCapacity), IeRemainingCapacityElement.GetValueText(ie.OptionalremainingCapacity));
				IeRemainingCapacityElement.FormatIE(ie.OptionalremainingCapacity, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalabsoluteTimeStamp != null)
			{
				formatData.BeginIE(IeAbsoluteTimeInfo.GetName(ie.OptionalabsoluteTimeStamp), IeAbsoluteTimeInfo.GetValueText(ie.OptionalabsoluteTimeStamp));
				IeAbsoluteTimeInfo.FormatIE(ie.OptionalabsoluteTimeStamp, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalscanNumber != null)
			{
				formatData.BeginIE(IeScanNumberElement.GetName(ie.OptionalscanNumber), IeScanNumberElement.GetValueText(ie.OptionalscanNumber));
				IeScanNumberElement.FormatIE(ie.OptionalscanNumber, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalloopCount != null)
			{
				formatData.BeginIE(IeLoopCountElement.GetName(ie.OptionalloopCount), IeLoopCountElement.GetValueText(ie.OptionalloopCount));
				IeLoopCountElement.FormatIE(ie.OptionalloopCount, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmessageFlags != null)
			{
				formatData.BeginIE(IeMessageFlagsElement.GetName(ie.OptionalmessageFlags), IeMessageFlagsElement.GetValueText(ie.OptionalmessageFlags));
				IeMessageFlagsElement.FormatIE(ie.OptionalmessageFlags, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalchannelList != null)
			{
				formatData.BeginIE(IeChannelListElement.GetName(ie.OptionalchannelList), IeChannelListElement.GetValueText(ie.OptionalchannelList));
				IeChannelListElement.FormatIE(ie.OptionalchannelList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalfrequencyList != null)
			{
				formatData.BeginIE(IeFrequencyListElement.GetName(ie.OptionalfrequencyList), IeFrequencyListElement.GetValueText(ie.OptionalfrequencyList));
				IeFrequencyListElement.FormatIE(ie.OptionalfrequencyList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalenhancedPower != null)
			{
				formatData.BeginIE(IeEnhancedPowerElement.GetName(ie.OptionalenhancedPower), IeEnhancedPowerElement.GetValueText(ie.OptionalenhancedPower));
				IeEnhancedPowerElement.FormatIE(ie.OptionalenhancedPower, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaltwoByteDataBlock != null)
			{
				formatData.BeginIE(IeTwoByteDataBlockElement.GetName(ie.OptionaltwoByteDataBlock), IeTwoByteDataBlockElement.GetValueText(ie.OptionaltwoByteDataBlock));
				IeTwoByteDataBlockElement.FormatIE(ie.OptionaltwoByteDataBlock, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaltopNSignalRequest != null)
			{
				formatData.BeginIE(IeTopNSignalRequestElement.GetName(ie.OptionaltopNSignalRequest), IeTopNSignalRequestElement.GetValueText(ie.OptionaltopNSignalRequest));
				IeTopNSignalRequestElement.FormatIE(ie.OptionaltopNSignalRequest, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaltopNSignalResponse != null)
			{
				formatData.BeginIE(IeTopNSignalResponseElement.GetName(ie.OptionaltopNSignalResponse), IeTopNSignalResponseElement.GetValueText(ie.OptionaltopNSignalResponse));
				IeTopNSignalResponseElement.FormatIE(ie.OptionaltopNSignalResponse, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalsyncSignal != null)
			{
				formatData.BeginIE(IeSyncSignalElement.GetName(ie.OptionalsyncSignal), IeSyncSignalElement.GetValueText(ie.OptionalsyncSignal));
				IeSyncSignalElement.FormatIE(ie.OptionalsyncSignal, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalsyncSignalDataBlock != null)
			{
				formatData.BeginIE(IeSyncSignalDataElement.GetName(ie.OptionalsyncSignalDataBlock), IeSyncSignalDataElement.GetValueText(ie.OptionalsyncSignalDataBlock));
				IeSyncSignalDataElement.FormatIE(ie.OptionalsyncSignalDataBlock, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalreferenceSignal != null)
			{
				formatData.BeginIE(IeReferenceSignalElement.GetName(ie.OptionalreferenceSignal), IeReferenceSignalElement.GetValueText(ie.OptionalreferenceSignal));
				IeReferenceSignalElement.FormatIE(ie.OptionalreferenceSignal, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalreferenceSignalDataBlock != null)
			{
				formatData.BeginIE(IeReferenceSignalDataElement.GetName(ie.OptionalreferenceSignalDataBlock), IeReferenceSignalDataElement.GetValueText(ie.OptionalreferenceSignalDataBlock));
				IeReferenceSignalDataElement.FormatIE(ie.OptionalreferenceSignalDataBlock, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalscheduler != null)
			{
				formatData.BeginIE(IeSchedulerElement.GetName(ie.Optionalscheduler), IeSchedulerElement.GetValueText(ie.Optionalscheduler));
				IeSchedulerElement.FormatIE(ie.Optionalscheduler, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalenhancedReferenceSignalDataBlock != null)
			{
				formatData.BeginIE(IeEnhancedReferenceSignalDataElement.GetName(ie.OptionalenhancedReferenceSignalDataBlock), IeEnhancedReferenceSignalDataElement.GetValueText(ie.OptionalenhancedReferenceSignalDataBlock));
				IeEnhancedReferenceSignalDataElement.FormatIE(ie.OptionalenhancedReferenceSignalDataBlock, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalenhancedReferenceSignal != null)
			{
				formatData.BeginIE(IeEnhancedReferenceSignalElement.GetName(ie.OptionalenhancedReferenceSignal), IeEnhancedReferenceSignalElement.GetValueText(ie.OptionalenhancedReferenceSignal));
				IeEnhancedReferenceSignalElement.FormatIE(ie.OptionalenhancedReferenceSignal, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalenhancedTopNSignalResponse != null)
			{
				formatData.BeginIE(IeEnhancedTopNSignalResponseElement.GetName(ie.OptionalenhancedTopNSignalResponse), IeEnhancedTopNSignalResponseElement.GetValueText(ie.OptionalenhancedTopNSignalResponse));
				IeEnhancedTopNSignalResponseElement.FormatIE(ie.OptionalenhancedTopNSignalResponse, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalNotImplemented != null)
			{
				formatData.BeginIE(IeUnhandledTlvElement.GetName(ie.OptionalNotImplemented), IeUnhandledTlvElement.GetValueText(ie.OptionalNotImplemented));
				IeUnhandledTlvElement.FormatIE(ie.OptionalNotImplemented, formatData, context);
				formatData.EndIE();
			}
			#endregion
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTlvElement ie)
		{
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTlvElement ie)
		{
			return "Contents";
		}
	}
}
