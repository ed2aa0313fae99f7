namespace NORRIRA.Decoder.Text.Nokia
{
	using System;
	using System.Runtime.CompilerServices;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3;
	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNokia_FtdGsm_6280
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_6280 ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if (null != ie.OptionalRegGalsaren)
				{
					formatData.BeginIE(@"GALSAREN", ie.OptionalRegGalsaren.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalRegGalsaren, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRegMnc)
				{
					formatData.BeginIE(@"MNC", ie.OptionalRegMnc.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalRegMnc, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalLac)
				{
					formatData.BeginIE(@"Dfhf{if'aid%pn'DrantCode", ie.OptionalLac.GetValueText());
					IeNokiaFtdWord.FormatIE(ie.OptionalLac, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalCellId)
				{
					formatData.BeginIE(@"Cell Id", ie.OptionalCellId.GetValueText());
					IeNokiaFtdWord.FormatIE(ie.OptionalCellId, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalCarrier)
				{
					formatData.BeginIE(@"Carrier", ie.OptionalCarrier.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalCarrier, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcch)
				{
					formatData.BeginIE(@"BCCH", ie.OptionalBcch.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcch, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBsic)
				{
					formatData.BeginIE(@"BSIC", ie.OptionalBsic.GetValueText());
					IeNokiaFtdBsic.FormatIE(ie.OptionalBsic, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalCurrBand)
				{
					formatData.BeginIE(@"Current Band", ie.OptionalCurrBand.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalCurrBand, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalChanType)
				{
					formatData.BeginIE(@"Chan Type", ie.OptionalChanType.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalChanType, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalTimeslot)
				{
					formatData.BeginIE(@"Timeslot", ie.OptionalTimeslot.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalTimeslot, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalTa)
				{
					formatData.BeginIE(@"TA", ie.OptionalTa.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalTa, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalDtx)
				{
					formatData.BeginIE(@"DTX", ie.OptionalDtx.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalDtx, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalTxLevel)
				{
					formatData.BeginIE(@"Tx Level", ie.OptionalTxLevel.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalTxLevel, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalCellBarInd)
				{
					formatData.BeginIE(@"CELL_BAR_IND", ie.OptionalCellBarInd.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalCellBarInd, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevelFull)
				{
					formatData.BeginIE(@"RxLevel Full", ie.OptionalRxLevelFull.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevelFull, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevelSub)
				{
					formatData.BeginIE(@"RxLevel Sub", ie.OptionalRxLevelSub.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevelSub, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxQualFull)
				{
					formatData.BeginIE(@"RxQual Full", ie.OptionalRxQualFull.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalRxQualFull, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxQualSub)
				{
					formatData.BeginIE(@"RxQual Sub", ie.OptionalRxQualSub.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalRxQualSub, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1)
				{
					formatData.BeginIE(@"C1", ie.OptionalC1.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2)
				{
					formatData.BeginIE(@"C2", ie.OptionalC2.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRlt)
				{
					formatData.BeginIE(@"RLT", ie.OptionalRlt.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalRlt, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalHoppingCh)
				{
					formatData.BeginIE(@"Num of Hopping CH", ie.OptionalHoppingCh.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalHoppingCh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalMaio)
				{
					formatData.BeginIE(@"MAIO", ie.OptionalMaio.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalMaio, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalHsn)
				{
					formatData.BeginIE(@"HSN", ie.OptionalHsn.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalHsn, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalCellReselOffset)
				{
					formatData.BeginIE(@"Cell Resel Offset", ie.OptionalCellReselOffset.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalCellReselOffset, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalTempOffset)
				{
					formatData.BeginIE(@"Temp Offset", ie.OptionalTempOffset.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalTempOffset, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalPenaltyTime)
				{
					formatData.BeginIE(@"Penalty Time", ie.OptionalPenaltyTime.GetValueText());
					IeNokiaFtdWord.FormatIE(ie.OptionalPenaltyTime, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC31Hyst)
				{
					formatData.BeginIE(@"C31_HYST", ie.OptionalC31Hyst.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalC31Hyst, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC32Qual)
				{
					formatData.BeginIE(@"C32_qual/Serv Prior", ie.OptionalC32Qual.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalC32Qual, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsRxlevAccMin)
				{
					formatData.BeginIE(@"GPRS Rxlev Acc Min", ie.OptionalGprsRxlevAccMin.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalGprsRxlevAccMin, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsCellReselHyst)
				{
					formatData.BeginIE(@"GPRS Cell resel Hyst", ie.OptionalGprsCellReselHyst.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalGprsCellReselHyst, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRaReselHyst)
				{
					formatData.BeginIE(@"RA_RESEL_HYST", ie.OptionalRaReselHyst.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalRaReselHyst, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRandAccRestry)
				{
					formatData.BeginIE(@"Rand Acc Retry", ie.OptionalRandAccRestry.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalRandAccRestry, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalTResel)
				{
					formatData.BeginIE(@"T-resel", ie.OptionalTResel.GetValueText());
					IeNokiaFtdWord.FormatIE(ie.OptionalTResel, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsCarrier)
				{
					formatData.BeginIE(@"GPRS_CARRIER", ie.OptionalGprsCarrier.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsRxLevel)
				{
					formatData.BeginIE(@"GPRS_RxLevel", ie.OptionalGprsRxLevel.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalGprsRxLevel, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalPriorClassServ)
				{
					formatData.BeginIE(@"Serv Priority Class", ie.OptionalPriorClassServ.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalPriorClassServ, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC32Serv)
				{
					formatData.BeginIE(@"C32_delta/Serv Prior", ie.OptionalC32Serv.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC32Serv, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalEGprsSupport)
				{
					formatData.BeginIE(@"EGPRS_SUPPORT", ie.OptionalEGprsSupport.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalEGprsSupport, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalEGprsPacketChannelRequest)
				{
					formatData.BeginIE(@"EGPRS_PACKET_CHANNEL_REQUEST", ie.OptionalEGprsPacketChannelRequest.GetValueText());
					IeNokiaFtdByte.FormatIE(ie.OptionalEGprsPacketChannelRequest, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcchN1)
				{
					formatData.BeginIE(@"BCCH_N1", ie.OptionalBcchN1.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcchN1, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevel_N1)
				{
					formatData.BeginIE(@"RX_Level_N1", ie.OptionalRxLevel_N1.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevel_N1, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1N1)
				{
					formatData.BeginIE(@"C1_N1", ie.OptionalC1N1.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1N1, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2N1)
				{
					formatData.BeginIE(@"C2_N1", ie.OptionalC2N1.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2N1, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcchN2)
				{
					formatData.BeginIE(@"BCCH_N2", ie.OptionalBcchN2.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcchN2, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevel_N2)
				{
					formatData.BeginIE(@"RX_Level_N2", ie.OptionalRxLevel_N2.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevel_N2, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1N2)
				{
					formatData.BeginIE(@"C1_N2", ie.OptionalC1N2.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1N2, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2N2)
				{
					formatData.BeginIE(@"C2_N2", ie.OptionalC2N2.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2N2, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcchN3)
				{
					formatData.BeginIE(@"BCCH_N3", ie.OptionalBcchN3.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcchN3, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevel_N3)
				{
					formatData.BeginIE(@"RX_Level_N3", ie.OptionalRxLevel_N3.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevel_N3, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1N3)
				{
					formatData.BeginIE(@"C1_N3", ie.OptionalC1N3.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1N3, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2N3)
				{
					formatData.BeginIE(@"C2_N3", ie.OptionalC2N3.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2N3, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcchN4)
				{
					formatData.BeginIE(@"BCCH_N4", ie.OptionalBcchN4.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcchN4, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevel_N4)
				{
					formatData.BeginIE(@"RX_Level_N4", ie.OptionalRxLevel_N4.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevel_N4, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1N4)
				{
					formatData.BeginIE(@"C1_N4", ie.OptionalC1N4.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1N4, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2N4)
				{
					formatData.BeginIE(@"C2_N4", ie.OptionalC2N4.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2N4, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcchN5)
				{
					formatData.BeginIE(@"BCCH_N5", ie.OptionalBcchN5.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcchN5, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevel_N5)
				{
					formatData.BeginIE(@"RX_Level_N5", ie.OptionalRxLevel_N5.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevel_N5, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1N5)
				{
					formatData.BeginIE(@"C1_N5", ie.OptionalC1N5.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1N5, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2N5)
				{
					formatData.BeginIE(@"C2_N5", ie.OptionalC2N5.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2N5, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcchN6)
				{
					formatData.BeginIE(@"BCCH_N6", ie.OptionalBcchN6.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcchN6, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevel_N6)
				{
					formatData.BeginIE(@"RX_Level_N6", ie.OptionalRxLevel_N6.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevel_N6, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1N6)
				{
					formatData.BeginIE(@"C1_N6", ie.OptionalC1N6.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1N6, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2N6)
				{
					formatData.BeginIE(@"C2_N6", ie.OptionalC2N6.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2N6, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcchN7)
				{
					formatData.BeginIE(@"BCCH_N7", ie.OptionalBcchN7.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcchN7, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevel_N7)
				{
					formatData.BeginIE(@"RX_Level_N7", ie.OptionalRxLevel_N7.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevel_N7, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1N7)
				{
					formatData.BeginIE(@"C1_N7", ie.OptionalC1N7.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1N7, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2N7)
				{
					formatData.BeginIE(@"C2_N7", ie.OptionalC2N7.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2N7, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalBcchN8)
				{
					formatData.BeginIE(@"BCCH_N8", ie.OptionalBcchN8.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalBcchN8, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalRxLevel_N8)
				{
					formatData.BeginIE(@"RX_Level_N8", ie.OptionalRxLevel_N8.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalRxLevel_N8, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC1N8)
				{
					formatData.BeginIE(@"C1_N8", ie.OptionalC1N8.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC1N8, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC2N8)
				{
					formatData.BeginIE(@"C2_N8", ie.OptionalC2N8.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC2N8, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsCarrier1Neigh)
				{
					formatData.BeginIE(@"GPRS_CARRIER_1_Neigh", ie.OptionalGprsCarrier1Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier1Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsRxlevel1Neigh)
				{
					formatData.BeginIE(@"GPRS_RXLEVEL_1_Neigh", ie.OptionalGprsRxlevel1Neigh.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalGprsRxlevel1Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalPriorClass1Neigh)
				{
					formatData.BeginIE(@"PRIORITY_CLASS_1_Neigh", ie.OptionalPriorClass1Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalPriorClass1Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC32_1_Neigh)
				{
					formatData.BeginIE(@"C32_1_Neigh", ie.OptionalC32_1_Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC32_1_Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsCarrier2Neigh)
				{
					formatData.BeginIE(@"GPRS_CARRIER_2_Neigh", ie.OptionalGprsCarrier2Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier2Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsRxlevel2Neigh)
				{
					formatData.BeginIE(@"GPRS_RXLEVEL_2_Neigh", ie.OptionalGprsRxlevel2Neigh.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalGprsRxlevel2Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalPriorClass2Neigh)
				{
					formatData.BeginIE(@"PRIORITY_CLASS_2_Neigh", ie.OptionalPriorClass2Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalPriorClass2Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC32_2_Neigh)
				{
					formatData.BeginIE(@"C32_2_Neigh", ie.OptionalC32_2_Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC32_2_Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsCarrier3Neigh)
				{
					formatData.BeginIE(@"GPRS_CARRIER_3_Neigh", ie.OptionalGprsCarrier3Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier3Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsRxlevel3Neigh)
				{
					formatData.BeginIE(@"GPRS_RXLEVEL_3_Neigh", ie.OptionalGprsRxlevel3Neigh.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalGprsRxlevel3Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalPriorClass3Neigh)
				{
					formatData.BeginIE(@"PRIORITY_CLASS_3_Neigh", ie.OptionalPriorClass3Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalPriorClass3Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC32_3_Neigh)
				{
					formatData.BeginIE(@"C32_3_Neigh", ie.OptionalC32_3_Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC32_3_Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsCarrier4Neigh)
				{
					formatData.BeginIE(@"GPRS_CARRIER_4_Neigh", ie.OptionalGprsCarrier4Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier4Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsRxlevel4Neigh)
				{
					formatData.BeginIE(@"GPRS_RXLEVEL_4_Neigh", ie.OptionalGprsRxlevel4Neigh.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalGprsRxlevel4Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalPriorClass4Neigh)
				{
					formatData.BeginIE(@"PRIORITY_CLASS_4_Neigh", ie.OptionalPriorClass4Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalPriorClass4Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC32_4_Neigh)
				{
					formatData.BeginIE(@"C32_4_Neigh", ie.OptionalC32_4_Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC32_4_Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsCarrier5Neigh)
				{
					formatData.BeginIE(@"GPRS_CARRIER_5_Neigh", ie.OptionalGprsCarrier5Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier5Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsRxlevel5Neigh)
				{
					formatData.BeginIE(@"GPRS_RXLEVEL_5_Neigh", ie.OptionalGprsRxlevel5Neigh.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalGprsRxlevel5Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalPriorClass5Neigh)
				{
					formatData.BeginIE(@"PRIORITY_CLASS_5_Neigh", ie.OptionalPriorClass5Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalPriorClass5Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC32_5_Neigh)
				{
					formatData.BeginIE(@"C32_5_Neigh", ie.OptionalC32_5_Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC32_5_Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsCarrier6Neigh)
				{
					formatData.BeginIE(@"GPRS_CARRIER_6_Neigh", ie.OptionalGprsCarrier6Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier6Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalGprsRxlevel6Neigh)
				{
					formatData.BeginIE(@"GPRS_RXLEVEL_6_Neigh", ie.OptionalGprsRxlevel6Neigh.GetValueText());
					IeNokiaFtdByte_Signed.FormatIE(ie.OptionalGprsRxlevel6Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalPriorClass6Neigh)
				{
					formatData.BeginIE(@"PRIORITY_CLASS_6_Neigh", ie.OptionalPriorClass6Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalPriorClass6Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalC32_6_Neigh)
				{
					formatData.BeginIE(@"C32_6_Neigh", ie.OptionalC32_6_Neigh.GetValueText());
					IeNokiaFtdString.FormatIE(ie.OptionalC32_6_Neigh, formatData, context);
					formatData.EndIE();
				}
				if (null != ie.OptionalNokiaFtdDataFailList)
				{
					formatData.BeginArray(@"Nokia FTD Data Fail", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDataFail item1 in ie.OptionalNokiaFtdDataFailList)
					{
						formatData.BeginArrayItem(string.Empty);
						IeNokiaFtdDataFail.FormatIE(item1, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_6280 ie)
		{
			{
				return string.Empty;
			}
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_6280 ie)
		{
			{
				return @"NORRIRA/Nokia/FtdGsm/6280";
			}
		}
	}
}
