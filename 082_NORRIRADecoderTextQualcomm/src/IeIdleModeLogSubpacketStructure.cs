using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIdleModeLogSubpacketStructure
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Subpacket ID", String.Format("0x{0:X2}", ie.SubpacketId));
			formatData.AddField("Subpacket Version", ie.SubpacketVersion);
			formatData.AddField("Subpacket Size", ie.SubpacketSize);
			if (ie.OptionalIdleMeasCdmaConfig != null)
			{
				 formatData.BeginIE(IeIdleMeasCdmaConfig.GetName(ie.OptionalIdleMeasCdmaConfig), IeIdleMeasCdmaConfig.GetValueText(ie.OptionalIdleMeasCdmaConfig));
				IeIdleMeasCdmaConfig.FormatIE(ie.OptionalIdleMeasCdmaConfig, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalHrpdResults != null)
			{
				 formatData.BeginIE(IeHrpdResults.GetName(ie.OptionalHrpdResults), IeHrpdResults.GetValueText(ie.OptionalHrpdResults));
				IeHrpdResults.FormatIE(ie.OptionalHrpdResults, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalHrpdMdb != null)
			{
				 formatData.BeginIE(IeHrpdMdb.GetName(ie.OptionalHrpdMdb), IeHrpdMdb.GetValueText(ie.OptionalHrpdMdb));
				IeHrpdMdb.FormatIE(ie.OptionalHrpdMdb, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalHrpdCdmaSystemTime != null)
			{
				 formatData.BeginIE(IeHrpdCdmaSystemTime.GetName(ie.OptionalHrpdCdmaSystemTime), IeHrpdCdmaSystemTime.GetValueText(ie.OptionalHrpdCdmaSystemTime));
				IeHrpdCdmaSystemTime.FormatIE(ie.OptionalHrpdCdmaSystemTime, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalServingCellMeasRes != null)
			{
				 formatData.BeginIE(IeServingCellMeasurementResultsSubpacket.GetName(ie.OptionalServingCellMeasRes), IeServingCellMeasurementResultsSubpacket.GetValueText(ie.OptionalServingCellMeasRes));
				IeServingCellMeasurementResultsSubpacket.FormatIE(ie.OptionalServingCellMeasRes, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalNeighborCellMeasReq != null)
			{
				 formatData.BeginIE(IeIdleModeNeighborCellMeasurementRequestSubpacket.GetName(ie.OptionalNeighborCellMeasReq), IeIdleModeNeighborCellMeasurementRequestSubpacket.GetValueText(ie.OptionalNeighborCellMeasReq));
				IeIdleModeNeighborCellMeasurementRequestSubpacket.FormatIE(ie.OptionalNeighborCellMeasReq, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalNeighborCellMeasRes != null)
			{
				 formatData.BeginIE(IeNeighborCellMeasurementResultSubpacket.GetName(ie.OptionalNeighborCellMeasRes), IeNeighborCellMeasurementResultSubpacket.GetValueText(ie.OptionalNeighborCellMeasRes));
				IeNeighborCellMeasurementResultSubpacket.FormatIE(ie.OptionalNeighborCellMeasRes, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalNeighborCellSearchReq != null)
			{
				 formatData.BeginIE(IeNeighborCellSearchRequestSubpacket.GetName(ie.OptionalNeighborCellSearchReq), IeNeighborCellSearchRequestSubpacket.GetValueText(ie.OptionalNeighborCellSearchReq));
				IeNeighborCellSearchRequestSubpacket.FormatIE(ie.OptionalNeighborCellSearchReq, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalNeighborCellSearchResp != null)
			{
				 formatData.BeginIE(IeNeighborCellSearchResponseSubpacket.GetName(ie.OptionalNeighborCellSearchResp), IeNeighborCellSearchResponseSubpacket.GetValueText(ie.OptionalNeighborCellSearchResp));
				IeNeighborCellSearchResponseSubpacket.FormatIE(ie.OptionalNeighborCellSearchResp, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalConnectedNeighborCellMeasReq != null)
			{
				 formatData.BeginIE(IeConnectedNeighborCellMeasurementRequestSubpacket.GetName(ie.OptionalConnectedNeighborCellMeasReq), IeConnectedNeighborCellMeasurementRequestSubpacket.GetValueText(ie.OptionalConnectedNeighborCellMeasReq));
				IeConnectedNeighborCellMeasurementRequestSubpacket.FormatIE(ie.OptionalConnectedNeighborCellMeasReq, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalNeighborCellMeasRes1F != null)
			{
				 formatData.BeginIE(IeNeighborCellMeasurementResultSubpacket.GetName(ie.OptionalNeighborCellMeasRes1F), IeNeighborCellMeasurementResultSubpacket.GetValueText(ie.OptionalNeighborCellMeasRes1F));
				IeNeighborCellMeasurementResultSubpacket.FormatIE(ie.OptionalNeighborCellMeasRes1F, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalWcdmaIdleMeasConfigSubpacket != null)
			{
				 formatData.BeginIE(IeWcdmaIdleMeasConfigSubpacket.GetName(ie.OptionalWcdmaIdleMeasConfigSubpacket), IeWcdmaIdleMeasConfigSubpacket.GetValueText(ie.OptionalWcdmaIdleMeasConfigSubpacket));
				IeWcdmaIdleMeasConfigSubpacket.FormatIE(ie.OptionalWcdmaIdleMeasConfigSubpacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalWcdmaMdbSubpacket != null)
			{
				 formatData.BeginIE(IeWcdmaMdbSubpacket.GetName(ie.OptionalWcdmaMdbSubpacket), IeWcdmaMdbSubpacket.GetValueText(ie.OptionalWcdmaMdbSubpacket));
				IeWcdmaMdbSubpacket.FormatIE(ie.OptionalWcdmaMdbSubpacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalGsmIdleMeasConfigSubpacket != null)
			{
				 formatData.BeginIE(IeGsmIdleMeasConfigSubpacket.GetName(ie.OptionalGsmIdleMeasConfigSubpacket), IeGsmIdleMeasConfigSubpacket.GetValueText(ie.OptionalGsmIdleMeasConfigSubpacket));
				IeGsmIdleMeasConfigSubpacket.FormatIE(ie.OptionalGsmIdleMeasConfigSubpacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalGsmRssiMeasurement != null)
			{
				 formatData.BeginIE(IeLteGsmRssiMeasurement.GetName(ie.OptionalGsmRssiMeasurement), IeLteGsmRssiMeasurement.GetValueText(ie.OptionalGsmRssiMeasurement));
				IeLteGsmRssiMeasurement.FormatIE(ie.OptionalGsmRssiMeasurement, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalGsmFcchDetection != null)
			{
				 formatData.BeginIE(IeLteGsmFcchDetection.GetName(ie.OptionalGsmFcchDetection), IeLteGsmFcchDetection.GetValueText(ie.OptionalGsmFcchDetection));
				IeLteGsmFcchDetection.FormatIE(ie.OptionalGsmFcchDetection, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalLteGsmSchDecode != null)
			{
				 formatData.BeginIE(IeLteGsmSchDecode.GetName(ie.OptionalLteGsmSchDecode), IeLteGsmSchDecode.GetValueText(ie.OptionalLteGsmSchDecode));
				IeLteGsmSchDecode.FormatIE(ie.OptionalLteGsmSchDecode, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalCdmaMdbSubpacket != null)
			{
				 formatData.BeginIE(IeCdmaMdbSubpacket.GetName(ie.OptionalCdmaMdbSubpacket), IeCdmaMdbSubpacket.GetValueText(ie.OptionalCdmaMdbSubpacket));
				IeCdmaMdbSubpacket.FormatIE(ie.OptionalCdmaMdbSubpacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalGsmMdbSubpacket != null)
			{
				 formatData.BeginIE(IeGsmMdbSubpacket.GetName(ie.OptionalGsmMdbSubpacket), IeGsmMdbSubpacket.GetValueText(ie.OptionalGsmMdbSubpacket));
				IeGsmMdbSubpacket.FormatIE(ie.OptionalGsmMdbSubpacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalCdmaResultsSubpacket != null)
			{
				 formatData.BeginIE(IeCdmaResultsSubpacket.GetName(ie.OptionalCdmaResultsSubpacket), IeCdmaResultsSubpacket.GetValueText(ie.OptionalCdmaResultsSubpacket));
				IeCdmaResultsSubpacket.FormatIE(ie.OptionalCdmaResultsSubpacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalTdsMdbSubpacket != null)
			{
				 formatData.BeginIE(IeTdsMdbSubpacket.GetName(ie.OptionalTdsMdbSubpacket), IeTdsMdbSubpacket.GetValueText(ie.OptionalTdsMdbSubpacket));
				IeTdsMdbSubpacket.FormatIE(ie.OptionalTdsMdbSubpacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalTdsMeasurementsResultspacket != null)
			{
				 formatData.BeginIE(IeTdsMeasurementsResultspacket.GetName(ie.OptionalTdsMeasurementsResultspacket), IeTdsMeasurementsResultspacket.GetValueText(ie.OptionalTdsMeasurementsResultspacket));
				IeTdsMeasurementsResultspacket.FormatIE(ie.OptionalTdsMeasurementsResultspacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalTdsGapParametersSubpacket != null)
			{
				 formatData.BeginIE(IeTdsGapParametersSubpacket.GetName(ie.OptionalTdsGapParametersSubpacket), IeTdsGapParametersSubpacket.GetValueText(ie.OptionalTdsGapParametersSubpacket));
				IeTdsGapParametersSubpacket.FormatIE(ie.OptionalTdsGapParametersSubpacket, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalTdsConnModeMeasReqFreqSubpacket != null)
			{
				 formatData.BeginIE(IeTdsConnModeMeasReqFreqSubpacket.GetName(ie.OptionalTdsConnModeMeasReqFreqSubpacket), IeTdsConnModeMeasReqFreqSubpacket.GetValueText(ie.OptionalTdsConnModeMeasReqFreqSubpacket));
				IeTdsConnModeMeasReqFreqSubpacket.FormatIE(ie.OptionalTdsConnModeMeasReqFreqSubpacket, formatData, context);
				formatData.EndIE();
			}
		}
		
      public static string GetValueText( this NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure ie)
      {
         return String.Empty;
      }

      public static string GetName( this NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure ie)
      {
         return "Idle Mode Log Subpacket Structure";
      }
	}
}
