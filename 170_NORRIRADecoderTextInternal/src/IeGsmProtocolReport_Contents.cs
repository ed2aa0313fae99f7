using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGsmProtocolReport_Contents
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeGsmProtocolReport_Contents ie, FormatData formatData, TextDecoderContext context)
		{
            // OptionalConnect
			if (ie.OptionalConnect != null)
            {
                formatData.BeginIE(IeTupProtocolReport_Connect.GetName(ie.OptionalConnect), IeTupProtocolReport_Connect.GetValueText(ie.OptionalConnect));
                IeTupProtocolReport_Connect.FormatIE(ie.OptionalConnect, formatData, context);
                formatData.EndIE();
            }
            // OptionalDisconnect
            if (ie.OptionalDisconnect != null)
            {
                formatData.BeginIE(IeTupProtocolReport_Disconnect.GetName(ie.OptionalDisconnect), IeTupProtocolReport_Disconnect.GetValueText(ie.OptionalDisconnect));
                IeTupProtocolReport_Disconnect.FormatIE(ie.OptionalDisconnect, formatData, context);
                formatData.EndIE();
            }
            // OptionalEnableHandover
			if (ie.OptionalEnableHandover != null)
            {
                formatData.BeginIE(IeTupProtocolReport_EnableHandover.GetName(ie.OptionalEnableHandover), IeTupProtocolReport_EnableHandover.GetValueText(ie.OptionalEnableHandover));
                IeTupProtocolReport_EnableHandover.FormatIE(ie.OptionalEnableHandover, formatData, context);
                formatData.EndIE();
            }
            // OptionalForcedHandover
			if (ie.OptionalForcedHandover != null)
            {
                formatData.BeginIE(IeTupProtocolReport_ForcedHandover.GetName(ie.OptionalForcedHandover), IeTupProtocolReport_ForcedHandover.GetValueText(ie.OptionalForcedHandover));
                IeTupProtocolReport_ForcedHandover.FormatIE(ie.OptionalForcedHandover, formatData, context);
                formatData.EndIE();
            }
            // OptionalLockArfcn
			if (ie.OptionalLockArfcn != null)
            {
                formatData.BeginIE(IeTupProtocolReport_LockArfcn.GetName(ie.OptionalLockArfcn), IeTupProtocolReport_LockArfcn.GetValueText(ie.OptionalLockArfcn));
                IeTupProtocolReport_LockArfcn.FormatIE(ie.OptionalLockArfcn, formatData, context);
                formatData.EndIE();
            }
            // OptionalSetPowerClass
			if (ie.OptionalSetPowerClass != null)
            {
                formatData.BeginIE(IeTupProtocolReport_SetPowerClass.GetName(ie.OptionalSetPowerClass), IeTupProtocolReport_SetPowerClass.GetValueText(ie.OptionalSetPowerClass));
                IeTupProtocolReport_SetPowerClass.FormatIE(ie.OptionalSetPowerClass, formatData, context);
                formatData.EndIE();
            }
            // OptionalCellBarred
			if (ie.OptionalCellBarred != null)
            {
                formatData.BeginIE(IeTupProtocolReport_CellBarred.GetName(ie.OptionalCellBarred), IeTupProtocolReport_CellBarred.GetValueText(ie.OptionalCellBarred));
                IeTupProtocolReport_CellBarred.FormatIE(ie.OptionalCellBarred, formatData, context);
                formatData.EndIE();
            }
            // OptionalServingCellList
			if (ie.OptionalServingCellList != null)
            {
                formatData.BeginIE(IeTupProtocolReport_ServingCellList.GetName(ie.OptionalServingCellList), IeTupProtocolReport_ServingCellList.GetValueText(ie.OptionalServingCellList));
                IeTupProtocolReport_ServingCellList.FormatIE(ie.OptionalServingCellList, formatData, context);
                formatData.EndIE();
            }
            // OptionalPreventCellList
			if (ie.OptionalPreventCellList != null)
            {
                formatData.BeginIE(IeTupProtocolReport_PreventCellList.GetName(ie.OptionalPreventCellList), IeTupProtocolReport_PreventCellList.GetValueText(ie.OptionalPreventCellList));
                IeTupProtocolReport_PreventCellList.FormatIE(ie.OptionalPreventCellList, formatData, context);
                formatData.EndIE();
            }
            // OptionalSetIdleQuality
			if (ie.OptionalSetIdleQuality != null)
            {
                formatData.BeginIE(IeTupProtocolReport_SetIdleQuality.GetName(ie.OptionalSetIdleQuality), IeTupProtocolReport_SetIdleQuality.GetValueText(ie.OptionalSetIdleQuality));
                IeTupProtocolReport_SetIdleQuality.FormatIE(ie.OptionalSetIdleQuality, formatData, context);
                formatData.EndIE();
            }
            // OptionalForcedBand
			if (ie.OptionalForcedBand != null)
            {
                formatData.BeginIE(IeTupProtocolReport_ForcedBand.GetName(ie.OptionalForcedBand), IeTupProtocolReport_ForcedBand.GetValueText(ie.OptionalForcedBand));
                IeTupProtocolReport_ForcedBand.FormatIE(ie.OptionalForcedBand, formatData, context);
                formatData.EndIE();
            }
            // OptionalBaScan
			if (ie.OptionalBaScan != null)
            {
                formatData.BeginIE(IeTupProtocolReport_BaScan.GetName(ie.OptionalBaScan), IeTupProtocolReport_BaScan.GetValueText(ie.OptionalBaScan));
                IeTupProtocolReport_BaScan.FormatIE(ie.OptionalBaScan, formatData, context);
                formatData.EndIE();
            }
            // OptionalBandAndPowerClass
			if (ie.OptionalBandAndPowerClass != null)
            {
                formatData.BeginIE(IeTupProtocolReport_BandAndPowerClass.GetName(ie.OptionalBandAndPowerClass), IeTupProtocolReport_BandAndPowerClass.GetValueText(ie.OptionalBandAndPowerClass));
                IeTupProtocolReport_BandAndPowerClass.FormatIE(ie.OptionalBandAndPowerClass, formatData, context);
                formatData.EndIE();
            }
            // OptionalForcedMultibandReporting
			if (ie.OptionalForcedMultibandReporting != null)
            {
                formatData.BeginIE(IeTupProtocolReport_ForcedMultibandReporting.GetName(ie.OptionalForcedMultibandReporting), IeTupProtocolReport_ForcedMultibandReporting.GetValueText(ie.OptionalForcedMultibandReporting));
                IeTupProtocolReport_ForcedMultibandReporting.FormatIE(ie.OptionalForcedMultibandReporting, formatData, context);
                formatData.EndIE();
            }
            // OptionalScannedChannels
			if (ie.OptionalScannedChannels != null)
            {
                formatData.BeginIE(IeTupProtocolReport_ScannedChannels.GetName(ie.OptionalScannedChannels), IeTupProtocolReport_ScannedChannels.GetValueText(ie.OptionalScannedChannels));
                IeTupProtocolReport_ScannedChannels.FormatIE(ie.OptionalScannedChannels, formatData, context);
                formatData.EndIE();
            }
            // OptionalTupInfo
			if (ie.OptionalTupInfo != null)
            {
                formatData.BeginIE(IeTupProtocolReport_TupInfo.GetName(ie.OptionalTupInfo), IeTupProtocolReport_TupInfo.GetValueText(ie.OptionalTupInfo));
                IeTupProtocolReport_TupInfo.FormatIE(ie.OptionalTupInfo, formatData, context);
                formatData.EndIE();
            }
            // OptionalTooFast
			if (ie.OptionalTooFast != null)
            {
                formatData.BeginIE(IeTupProtocolReport_TooFastWhenScanning.GetName(ie.OptionalTooFast), IeTupProtocolReport_TooFastWhenScanning.GetValueText(ie.OptionalTooFast));
                IeTupProtocolReport_TooFastWhenScanning.FormatIE(ie.OptionalTooFast, formatData, context);
                formatData.EndIE();
            }
            // OptionalSetCI
			if (ie.OptionalSetCI != null)
            {
                formatData.BeginIE(IeTupProtocolReport_SetCI.GetName(ie.OptionalSetCI), IeTupProtocolReport_SetCI.GetValueText(ie.OptionalSetCI));
                IeTupProtocolReport_SetCI.FormatIE(ie.OptionalSetCI, formatData, context);
                formatData.EndIE();
            }
            // OptionalSetPowerClassType2
			if (ie.OptionalSetPowerClassType2 != null)
            {
                formatData.BeginIE(IeTupProtocolReport_SetPowerClassType2.GetName(ie.OptionalSetPowerClassType2), IeTupProtocolReport_SetPowerClassType2.GetValueText(ie.OptionalSetPowerClassType2));
                IeTupProtocolReport_SetPowerClassType2.FormatIE(ie.OptionalSetPowerClassType2, formatData, context);
                formatData.EndIE();
            }
            // OptionalBandAndPowerClassType2
			if (ie.OptionalBandAndPowerClassType2 != null)
            {
                formatData.BeginIE(IeTupProtocolReport_BandAndPowerClassType2.GetName(ie.OptionalBandAndPowerClassType2), IeTupProtocolReport_BandAndPowerClassType2.GetValueText(ie.OptionalBandAndPowerClassType2));
                IeTupProtocolReport_BandAndPowerClassType2.FormatIE(ie.OptionalBandAndPowerClassType2, formatData, context);
                formatData.EndIE();
            }
            // OptionalunitType
			if (ie.OptionalunitType != null)
            {
                formatData.BeginIE(IeTupProtocolReport_AcuUnitType.GetName(ie.OptionalunitType), IeTupProtocolReport_AcuUnitType.GetValueText(ie.OptionalunitType));
                IeTupProtocolReport_AcuUnitType.FormatIE(ie.OptionalunitType, formatData, context);
                formatData.EndIE();
            }
            // OptionalGprsModified
			if (ie.OptionalGprsModified != null)
            {
                formatData.BeginIE(IeTupProtocolReport_GprsBehaviorModified.GetName(ie.OptionalGprsModified), IeTupProtocolReport_GprsBehaviorModified.GetValueText(ie.OptionalGprsModified));
                IeTupProtocolReport_GprsBehaviorModified.FormatIE(ie.OptionalGprsModified, formatData, context);
                formatData.EndIE();
            }
            // OptionallogBank
			if (ie.OptionallogBank != null)
            {
                formatData.BeginIE(IeTupProtocolReport_LogBank.GetName(ie.OptionallogBank), IeTupProtocolReport_LogBank.GetValueText(ie.OptionallogBank));
                IeTupProtocolReport_LogBank.FormatIE(ie.OptionallogBank, formatData, context);
                formatData.EndIE();
            }
            // OptionalequipmentInfo
			if (ie.OptionalequipmentInfo != null)
            {
                formatData.BeginIE(IeInternalEquipmentInfo.GetName(ie.OptionalequipmentInfo), IeInternalEquipmentInfo.GetValueText(ie.OptionalequipmentInfo));
                IeInternalEquipmentInfo.FormatIE(ie.OptionalequipmentInfo, formatData, context);
                formatData.EndIE();
            }
            // OptionalnokiaLogmask
			if (ie.OptionalnokiaLogmask != null)
            {
                formatData.BeginIE(IeTupProtocolReport_NokiaLogmask.GetName(ie.OptionalnokiaLogmask), IeTupProtocolReport_NokiaLogmask.GetValueText(ie.OptionalnokiaLogmask));
                IeTupProtocolReport_NokiaLogmask.FormatIE(ie.OptionalnokiaLogmask, formatData, context);
                formatData.EndIE();
            }
            // OptionaldecoderStatus
			if (ie.OptionaldecoderStatus != null)
            {
                formatData.BeginIE(IeTupProtocolReport_DecoderStatus.GetName(ie.OptionaldecoderStatus), IeTupProtocolReport_DecoderStatus.GetValueText(ie.OptionaldecoderStatus));
                IeTupProtocolReport_DecoderStatus.FormatIE(ie.OptionaldecoderStatus, formatData, context);
                formatData.EndIE();
            }
            // OptionalKPI_StartReport
			if (ie.OptionalKPI_StartReport != null)
            {
                formatData.BeginIE(IeTupProtocolReport_KPI_StartReport.GetName(ie.OptionalKPI_StartReport), IeTupProtocolReport_KPI_StartReport.GetValueText(ie.OptionalKPI_StartReport));
                IeTupProtocolReport_KPI_StartReport.FormatIE(ie.OptionalKPI_StartReport, formatData, context);
                formatData.EndIE();
            }
            // OptionalKPI_EndReport
			if (ie.OptionalKPI_EndReport != null)
            {
                formatData.BeginIE(IeTupProtocolReport_KPI_EndReport.GetName(ie.OptionalKPI_EndReport), IeTupProtocolReport_KPI_EndReport.GetValueText(ie.OptionalKPI_EndReport));
                IeTupProtocolReport_KPI_EndReport.FormatIE(ie.OptionalKPI_EndReport, formatData, context);
                formatData.EndIE();
            }
            // OptionalKPI_Report
			if (ie.OptionalKPI_Report != null)
            {
                formatData.BeginIE(IeTupProtocolReport_KPI_Report.GetName(ie.OptionalKPI_Report), IeTupProtocolReport_KPI_Report.GetValueText(ie.OptionalKPI_Report));
                IeTupProtocolReport_KPI_Report.FormatIE(ie.OptionalKPI_Report, formatData, context);
                formatData.EndIE();
            }
            // OptionalhplmnInfo
			if (ie.OptionalhplmnInfo != null)
            {
                formatData.BeginIE(IeTupProtocolReport_HPLMNInfo.GetName(ie.OptionalhplmnInfo), IeTupProtocolReport_HPLMNInfo.GetValueText(ie.OptionalhplmnInfo));
                IeTupProtocolReport_HPLMNInfo.FormatIE(ie.OptionalhplmnInfo, formatData, context);
                formatData.EndIE();
            }
            // OptionaltvpUnitType
			if (ie.OptionaltvpUnitType != null)
            {
                formatData.BeginIE(IeTvpUnitType.GetName(ie.OptionaltvpUnitType), IeTvpUnitType.GetValueText(ie.OptionaltvpUnitType));
                IeTvpUnitType.FormatIE(ie.OptionaltvpUnitType, formatData, context);
                formatData.EndIE();
            }
            // OptionaleventGeneratorsStatus
			if (ie.OptionaleventGeneratorsStatus != null)
            {
                formatData.BeginIE(IeEventGeneratorsStatus.GetName(ie.OptionaleventGeneratorsStatus), IeEventGeneratorsStatus.GetValueText(ie.OptionaleventGeneratorsStatus));
                IeEventGeneratorsStatus.FormatIE(ie.OptionaleventGeneratorsStatus, formatData, context);
                formatData.EndIE();
            }
            // OptionalForcedRat
			if (ie.OptionalForcedRat != null)
            {
                formatData.BeginIE(IeTupProtocolReport_ForcedRat.GetName(ie.OptionalForcedRat), IeTupProtocolReport_ForcedRat.GetValueText(ie.OptionalForcedRat));
                IeTupProtocolReport_ForcedRat.FormatIE(ie.OptionalForcedRat, formatData, context);
                formatData.EndIE();
            }
            // OptionalForcedSector
			if (ie.OptionalForcedSector != null)
            {
                formatData.BeginIE(IeTupProtocolReport_ForcedSector.GetName(ie.OptionalForcedSector), IeTupProtocolReport_ForcedSector.GetValueText(ie.OptionalForcedSector));
                IeTupProtocolReport_ForcedSector.FormatIE(ie.OptionalForcedSector, formatData, context);
                formatData.EndIE();
            }
            // OptionalnumberDialled
			if (ie.OptionalnumberDialled != null)
            {
                formatData.BeginIE(IeNumberDialled.GetName(ie.OptionalnumberDialled), IeNumberDialled.GetValueText(ie.OptionalnumberDialled));
                IeNumberDialled.FormatIE(ie.OptionalnumberDialled, formatData, context);
                formatData.EndIE();
            }
            // OptionalcallHangup
			if (ie.OptionalcallHangup != null)
            {
                formatData.BeginIE(IeCallHangup.GetName(ie.OptionalcallHangup), IeCallHangup.GetValueText(ie.OptionalcallHangup));
                IeCallHangup.FormatIE(ie.OptionalcallHangup, formatData, context);
                formatData.EndIE();
            }
            // OptionalnScanList
			if (ie.OptionalnScanList != null)
            {
                formatData.BeginIE(IeNeighborScanList.GetName(ie.OptionalnScanList), IeNeighborScanList.GetValueText(ie.OptionalnScanList));
                IeNeighborScanList.FormatIE(ie.OptionalnScanList, formatData, context);
                formatData.EndIE();
            }
            // OptionalspeechCodecCtrl
			if (ie.OptionalspeechCodecCtrl != null)
            {
                formatData.BeginIE(IeTvpSpeechCodecCtrl.GetName(ie.OptionalspeechCodecCtrl), IeTvpSpeechCodecCtrl.GetValueText(ie.OptionalspeechCodecCtrl));
                IeTvpSpeechCodecCtrl.FormatIE(ie.OptionalspeechCodecCtrl, formatData, context);
                formatData.EndIE();
            }
            // OptionalaccessClassCtrl
			if (ie.OptionalaccessClassCtrl != null)
            {
                formatData.BeginIE(IeTvpAccessClassCtrl.GetName(ie.OptionalaccessClassCtrl), IeTvpAccessClassCtrl.GetValueText(ie.OptionalaccessClassCtrl));
                IeTvpAccessClassCtrl.FormatIE(ie.OptionalaccessClassCtrl, formatData, context);
                formatData.EndIE();
            }
            // OptionallockPlmnCtrl
			if (ie.OptionallockPlmnCtrl != null)
            {
                formatData.BeginIE(IeTvpLockPlmnCtrl.GetName(ie.OptionallockPlmnCtrl), IeTvpLockPlmnCtrl.GetValueText(ie.OptionallockPlmnCtrl));
                IeTvpLockPlmnCtrl.FormatIE(ie.OptionallockPlmnCtrl, formatData, context);
                formatData.EndIE();
            }
            // OptionalpreferredUmaMode
			if (ie.OptionalpreferredUmaMode != null)
            {
                formatData.BeginIE(IePreferredUmaMode.GetName(ie.OptionalpreferredUmaMode), IePreferredUmaMode.GetValueText(ie.OptionalpreferredUmaMode));
                IePreferredUmaMode.FormatIE(ie.OptionalpreferredUmaMode, formatData, context);
                formatData.EndIE();
            }
            // OptionalmtSetupTime
			if (ie.OptionalmtSetupTime != null)
			{
				formatData.AddField("mtSetupTime", ie.OptionalmtSetupTime);
			}
            // Optionalunsupported
			if (ie.OptionalUnsupported != null)
            {
                formatData.BeginIE("Unsupported", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnsupported));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnsupported, formatData, context);
                formatData.EndIE();
            }
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeGsmProtocolReport_Contents ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeGsmProtocolReport_Contents ie)
        {
            return "Contents";
        }

    }
}
