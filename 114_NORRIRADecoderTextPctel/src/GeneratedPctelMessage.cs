#pragma warning disable 1591

#region Using directives

using System.Linq;
using System.Text;
using EMP = NORRIRA.Decoder.Framework;
using SUtil = NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Text.Pctel
{
	#region IeScanSampling

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeScanSampling
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.Pctel.IeScanSampling ie,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalDistanceUnits != null)
			{
				formatData.BeginIE(ie.OptionalDistanceUnits.GetName(), string.Format("Distance Units {0}", ie.OptionalDistanceUnits.Value));
				ie.OptionalDistanceUnits.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalCounts != null)
			{
				formatData.BeginIE(ie.OptionalCounts.GetName(), string.Format("Counts {0}", ie.OptionalCounts.Value));
				ie.OptionalCounts.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalTimeUnits != null)
			{
				formatData.BeginIE(ie.OptionalTimeUnits.GetName(), string.Format("Time Units {0}", ie.OptionalTimeUnits.Value));
				ie.OptionalTimeUnits.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalOperationMode != null)
			{
				formatData.BeginIE(ie.OptionalOperationMode.GetName(), ie.OptionalOperationMode.GetValueText());
				ie.OptionalOperationMode.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeScanSampling ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeScanSampling ie)
		{
			return "Scan Sampling";
		}
	}

	#endregion

	#region IeDeviceCapacity

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDeviceCapacity
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.Pctel.IeDeviceCapacity ie,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalUsedSlots != null)
			{
				formatData.BeginIE(ie.OptionalUsedSlots.GetName(), string.Format("Used Slots {0}", ie.OptionalUsedSlots.Value));
				ie.OptionalUsedSlots.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalRemainingSlots != null)
			{
				formatData.BeginIE(ie.OptionalRemainingSlots.GetName(), string.Format("Remaining Slots {0}", ie.OptionalRemainingSlots.Value));
				ie.OptionalRemainingSlots.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDeviceCapacity ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDeviceCapacity ie)
		{
			return "Device Capacity";
		}
	}

	#endregion

	#region IeScanMode

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeScanMode
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.Pctel.IeScanMode ie,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string lookupValue = string.Empty;


			lookupValue = string.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.ScanModeValueTable.Lookup(ie.Value));
			formatData.AddField("Value", lookupValue);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeScanMode ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeScanMode ie)
		{
			return "Scan Mode";
		}
	}

	#endregion

	#region IeDataResponsInfo

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDataResponsInfo
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.Pctel.IeDataResponsInfo ie,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalStatus != null)
			{
				formatData.BeginIE(ie.OptionalStatus.GetName(), ie.OptionalStatus.GetValueText());
				ie.OptionalStatus.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalScanId != null)
			{
				formatData.BeginIE(ie.OptionalScanId.GetName(), ie.OptionalScanId.GetValueText());
				ie.OptionalScanId.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalBody != null)
			{
				formatData.BeginIE(ie.OptionalBody.GetName(), ie.OptionalBody.GetValueText());
				ie.OptionalBody.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalAnchor != null)
			{
				formatData.BeginIE(ie.OptionalAnchor.GetName(), ie.OptionalAnchor.GetValueText());
				ie.OptionalAnchor.FormatIE(formatData, context);
				formatData.EndIE();
			}


            if (ie.OptionalDataSeqInfo != null)
            {
                formatData.BeginIE(ie.OptionalDataSeqInfo.GetName(), ie.OptionalDataSeqInfo.GetValueText());
                ie.OptionalDataSeqInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalError != null)
			{
				formatData.BeginIE(ie.OptionalError.GetName(), ie.OptionalError.GetValueText());
				ie.OptionalError.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDataResponsInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDataResponsInfo ie)
		{
			return "DataResponsInfo";
		}
	}

	#endregion

	#region IeControlRequestBody

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeControlRequestBody
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.Pctel.IeControlRequestBody ie,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalInquiry != null)
			{
				formatData.BeginIE(ie.OptionalInquiry.GetName(), ie.OptionalInquiry.GetValueText());
				ie.OptionalInquiry.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalReset != null)
			{
				formatData.BeginIE(ie.OptionalReset.GetName(), ie.OptionalReset.GetValueText());
				ie.OptionalReset.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalStopScan != null)
			{
				formatData.BeginIE(ie.OptionalStopScan.GetName(), ie.OptionalStopScan.GetValueText());
				ie.OptionalStopScan.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalProductInfo != null)
			{
				formatData.BeginIE(ie.OptionalProductInfo.GetName(), ie.OptionalProductInfo.GetValueText());
				ie.OptionalProductInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalChannelFrequencyConvert != null)
			{
				formatData.BeginIE(ie.OptionalChannelFrequencyConvert.GetName(), ie.OptionalChannelFrequencyConvert.GetValueText());
				ie.OptionalChannelFrequencyConvert.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalOperationModeChange != null)
			{
				formatData.BeginIE(ie.OptionalOperationModeChange.GetName(), ie.OptionalOperationModeChange.GetValueText());
				ie.OptionalOperationModeChange.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalDiagnosticInfo != null)
			{
				formatData.BeginIE(ie.OptionalDiagnosticInfo.GetName(), ie.OptionalDiagnosticInfo.GetValueText());
				ie.OptionalDiagnosticInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalreserved != null)
			{
				formatData.BeginIE(ie.Optionalreserved.GetName(), ie.Optionalreserved.GetValueText());
				ie.Optionalreserved.FormatIE(formatData, context);
				formatData.EndIE();
			}

            if (ie.OptionalUseHeaders != null)
            {
                formatData.BeginIE(ie.OptionalUseHeaders.GetName(), ie.OptionalUseHeaders.GetValueText());
                ie.OptionalUseHeaders.FormatIE(formatData, context);
                formatData.EndIE();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeControlRequestBody ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeControlRequestBody ie)
		{
			return "Control Request Body";
		}
	}

	#endregion

	#region IeControlResponseBody

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeControlResponseBody
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.Pctel.IeControlResponseBody ie,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalInquiry != null)
			{
				formatData.BeginIE(ie.OptionalInquiry.GetName(), ie.OptionalInquiry.GetValueText());
				ie.OptionalInquiry.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalReset != null)
			{
				formatData.BeginIE(ie.OptionalReset.GetName(), ie.OptionalReset.GetValueText());
				ie.OptionalReset.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalStopScan != null)
			{
				formatData.BeginIE(ie.OptionalStopScan.GetName(), ie.OptionalStopScan.GetValueText());
				ie.OptionalStopScan.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalProductInfo != null)
			{
				formatData.BeginIE(ie.OptionalProductInfo.GetName(), ie.OptionalProductInfo.GetValueText());
				ie.OptionalProductInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalChannelFrequencyConvert != null)
			{
				formatData.BeginIE(ie.OptionalChannelFrequencyConvert.GetName(), ie.OptionalChannelFrequencyConvert.GetValueText());
				ie.OptionalChannelFrequencyConvert.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalOperationModeChange != null)
			{
				formatData.BeginIE(ie.OptionalOperationModeChange.GetName(), ie.OptionalOperationModeChange.GetValueText());
				ie.OptionalOperationModeChange.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalDiagnosticInfo != null)
			{
				formatData.BeginIE(ie.OptionalDiagnosticInfo.GetName(), ie.OptionalDiagnosticInfo.GetValueText());
				ie.OptionalDiagnosticInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalreserved != null)
			{
				formatData.BeginIE(ie.Optionalreserved.GetName(), ie.Optionalreserved.GetValueText());
				ie.Optionalreserved.FormatIE(formatData, context);
				formatData.EndIE();
			}

            if (ie.OptionalUseHeaders != null)
            {
                formatData.BeginIE(ie.OptionalUseHeaders.GetName(), ie.OptionalUseHeaders.GetValueText());
                ie.OptionalUseHeaders.FormatIE(formatData, context);
                formatData.EndIE();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeControlResponseBody ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeControlResponseBody ie)
		{
			return "Control Response Body";
		}
	}

    #endregion

    #region IeExtendedMessageBody

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtendedMessageBody
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeExtendedMessageBody ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalstatusMessage != null)
            {
                formatData.BeginIE(ie.OptionalstatusMessage.GetName(), ie.OptionalstatusMessage.GetValueText());
                ie.OptionalstatusMessage.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalScanDataDrop != null)
            {
                formatData.BeginIE(ie.OptionalScanDataDrop.GetName(), ie.OptionalScanDataDrop.GetValueText());
                ie.OptionalScanDataDrop.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalGpsRequest != null)
            {
                formatData.BeginIE(ie.OptionalGpsRequest.GetName(), ie.OptionalGpsRequest.GetValueText());
                ie.OptionalGpsRequest.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalGpsResponse != null)
            {
                formatData.BeginIE(ie.OptionalGpsResponse.GetName(), ie.OptionalGpsResponse.GetValueText());
                ie.OptionalGpsResponse.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalReserved != null)
            {
                formatData.BeginIE(ie.OptionalReserved.GetName(), ie.OptionalReserved.GetValueText());
                ie.OptionalReserved.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeExtendedMessageBody ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeExtendedMessageBody ie)
        {
            return "Extended Message Body";
        }
    }

	#endregion

    #region PctelIcdEnhancedPowerScanResultMessage

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PctelIcdEnhancedPowerScanResultMessage)]
    [System.ComponentModel.DisplayName("Enhanced Power Scan Result")]
    public static class PctelIcdEnhancedPowerScanResultMessage
    {
        static void FormatMessage(
            NORRIRA.Decoder.Messages.Pctel.PctelIcdEnhancedPowerScanResultMessage message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			if (message.TryDecodeMessage())
			{
				//Base Message
				System.Reflection.MethodInfo MessagesPctelAsn1DerDataResponseMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelAsn1DerDataResponseMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (MessagesPctelAsn1DerDataResponseMessageMethod != null)
				{
					MessagesPctelAsn1DerDataResponseMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				
                formatData.BeginIE(message.Data.GetName(), message.Data.GetValueText());
                message.Data.FormatIE(formatData, context);
                formatData.EndIE();
            }
			
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retValue = false;
            NORRIRA.Decoder.Messages.Pctel.PctelIcdEnhancedPowerScanResultMessage theMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelIcdEnhancedPowerScanResultMessage;
            if (theMessage != null)
			{
                FormatMessage(
					theMessage, 
					formatData, 
					context);
				
				retValue = true;
			}

			return retValue;
		}
    }

	#endregion

    #region PctelIcdRssiScanResultMessage

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PctelIcdRssiScanResultMessage)]
    [System.ComponentModel.DisplayName("Rssi ScanResult")]
    public static class PctelIcdRssiScanResultMessage
    {
        static void FormatMessage(
            NORRIRA.Decoder.Messages.Pctel.PctelIcdRssiScanResultMessage message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			if (message.TryDecodeMessage())
			{
				//Base Message
				System.Reflection.MethodInfo MessagesPctelAsn1DerDataResponseMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelAsn1DerDataResponseMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (MessagesPctelAsn1DerDataResponseMessageMethod != null)
				{
					MessagesPctelAsn1DerDataResponseMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				
                formatData.BeginIE(message.Data.GetName(), message.Data.GetValueText());
                message.Data.FormatIE(formatData, context);
                formatData.EndIE();
            }
			
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retValue = false;
            NORRIRA.Decoder.Messages.Pctel.PctelIcdRssiScanResultMessage theMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelIcdRssiScanResultMessage;
            if (theMessage != null)
			{
                FormatMessage(
					theMessage, 
					formatData, 
					context);
				
				retValue = true;
			}

			return retValue;
		}
    }

	#endregion

    #region PctelIcdTopNPilotScanResultMessage

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PctelIcdTopNPilotScanResultMessage)]
    [System.ComponentModel.DisplayName("TopN Pilot Scan Result")]
    public static class PctelIcdTopNPilotScanResultMessage
    {
        static void FormatMessage(
            NORRIRA.Decoder.Messages.Pctel.PctelIcdTopNPilotScanResultMessage message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			if (message.TryDecodeMessage())
			{
				//Base Message
				System.Reflection.MethodInfo MessagesPctelAsn1DerDataResponseMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelAsn1DerDataResponseMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (MessagesPctelAsn1DerDataResponseMessageMethod != null)
				{
					MessagesPctelAsn1DerDataResponseMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				
                formatData.BeginIE(message.Data.GetName(), message.Data.GetValueText());
                message.Data.FormatIE(formatData, context);
                formatData.EndIE();
            }
			
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retValue = false;
            NORRIRA.Decoder.Messages.Pctel.PctelIcdTopNPilotScanResultMessage theMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelIcdTopNPilotScanResultMessage;
            if (theMessage != null)
			{
                FormatMessage(
					theMessage, 
					formatData, 
					context);
				
				retValue = true;
			}

			return retValue;
		}
    }

	#endregion

    #region PctelIcdBlindScanResultMessage

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PctelIcdBlindScanResultMessage)]
    [System.ComponentModel.DisplayName("Blind Scan Result")]
    public static class PctelIcdBlindScanResultMessage
    {
        static void FormatMessage(
            NORRIRA.Decoder.Messages.Pctel.PctelIcdBlindScanResultMessage message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			if (message.TryDecodeMessage())
			{
				//Base Message
				System.Reflection.MethodInfo MessagesPctelAsn1DerDataResponseMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelAsn1DerDataResponseMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (MessagesPctelAsn1DerDataResponseMessageMethod != null)
				{
					MessagesPctelAsn1DerDataResponseMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				
                formatData.BeginIE(message.Data.GetName(), message.Data.GetValueText());
                message.Data.FormatIE(formatData, context);
                formatData.EndIE();
            }
			
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retValue = false;
            NORRIRA.Decoder.Messages.Pctel.PctelIcdBlindScanResultMessage theMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelIcdBlindScanResultMessage;
            if (theMessage != null)
			{
                FormatMessage(
					theMessage, 
					formatData, 
					context);
				
				retValue = true;
			}

			return retValue;
		}
    }

	#endregion

    #region PctelIcdScanResponse

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PctelIcdScanResponse)]
    [System.ComponentModel.DisplayName("Scan Response")]
    public static class PctelIcdScanResponse
    {
        static void FormatMessage(
            NORRIRA.Decoder.Messages.Pctel.PctelIcdScanResponse message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
			if (message.TryDecodeMessage())
			{
				//Base Message
				System.Reflection.MethodInfo MessagesPctelAsn1DerMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelAsn1DerMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (MessagesPctelAsn1DerMessageMethod != null)
				{
					MessagesPctelAsn1DerMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				
                if (message.OptionalStatus != null)
                {
                    formatData.BeginIE(message.OptionalStatus.GetName(), message.OptionalStatus.GetValueText());
                    message.OptionalStatus.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalScanId != null)
                {
                    formatData.BeginIE(message.OptionalScanId.GetName(), message.OptionalScanId.GetValueText());
                    message.OptionalScanId.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalCapacity != null)
                {
                    formatData.BeginIE(message.OptionalCapacity.GetName(), message.OptionalCapacity.GetValueText());
                    message.OptionalCapacity.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalAnchor != null)
                {
                    formatData.BeginIE(message.OptionalAnchor.GetName(), message.OptionalAnchor.GetValueText());
                    message.OptionalAnchor.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalError != null)
                {
                    formatData.BeginIE(message.OptionalError.GetName(), message.OptionalError.GetValueText());
                    message.OptionalError.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
			
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retValue = false;
            NORRIRA.Decoder.Messages.Pctel.PctelIcdScanResponse theMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelIcdScanResponse;
            if (theMessage != null)
			{
                FormatMessage(
					theMessage, 
					formatData, 
					context);
				
				retValue = true;
			}

			return retValue;
		}
    }

	#endregion
}
#pragma warning restore 1591
