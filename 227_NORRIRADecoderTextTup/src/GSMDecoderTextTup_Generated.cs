#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup {
	using System;
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Tup;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupRxQualLong4Bit {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupRxQualLong4Bit ie, FormatData formatData, TextDecoderContext context)
			{
				string valueText = string.Empty;
				if (ie.value < 8)
				{
					valueText = string.Format("{0}", ie.value);
				}
				else if (ie.value == 15)
				{
					valueText = "n/a";
				}
				else
				{
					valueText = "invalid";
				}
				formatData.AddField("Rx Qual", valueText);
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupRxQualLong4Bit ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupRxQualLong4Bit ie)
			{
				return "Rx Qual";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeBurstQualityGeneric {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityGeneric ie, FormatData formatData, TextDecoderContext context)
			{
				string strTemp = string.Empty;
				if (ie.block!= null)
				{
					formatData.BeginArray("Block", string.Empty);
					foreach(NORRIRA.Decoder.Messages.Tup.IeBurstQualityGeneric.blockElement element in ie.block)
					{
						strTemp = string.Format("strength:{0} metricMid:{1} metricLeft:{2} metricRight:{3}",  element.strength, element.metricMid, element.metricLeft, element.metricRight );
						formatData.BeginArrayItem(strTemp);
						formatData.EndArrayItem();
					}
		
					formatData.EndArray();
				}
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityGeneric ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityGeneric ie)
			{
				return "Burst Quality Generic";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeBurstQualitySDCCH {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBurstQualitySDCCH ie, FormatData formatData, TextDecoderContext context)
			{
				string strTemp = string.Empty;
				if (ie.block!= null)
				{
					formatData.BeginArray("Block", string.Empty);
					foreach(NORRIRA.Decoder.Messages.Tup.IeBurstQualityGenericElement element in ie.block)
					{
						strTemp = string.Format("strength:{0} metricMid:{1} metricLeft:{2} metricRight:{3}",  element.strength, element.metricMid, element.metricLeft, element.metricRight );
						formatData.BeginArrayItem(strTemp);
						formatData.EndArrayItem();
					}
		
					formatData.EndArray();
				}
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBurstQualitySDCCH ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBurstQualitySDCCH ie)
			{
				return "Burst Quality SDCCH";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeBlockQualityPDCH_UL_BTO {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPDCH_UL_BTO ie, FormatData formatData, TextDecoderContext context)
			{
				string strTemp = string.Empty;
				if (ie.block == null)
				{
					return;
				}

				byte i;
				formatData.BeginArray("TBF-SPECIFIC MEASUREMENT REPORTS", string.Empty);
				foreach(byte value in ie.block)
				{
					i=value;
					strTemp = string.Format("{0} (0x{0:X2}): {1}", i, NORRIRA.Decoder.Text.Tup.Tables.BlockQualityReportTypePDCH_UL_BTOTable.Lookup(i));
					formatData.BeginArrayItem(strTemp);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPDCH_UL_BTO ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPDCH_UL_BTO ie)
			{
				return "TBF-SPECIFIC MEASUREMENT REPORTS";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRatscch_ACK_OK {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_OK ie, FormatData formatData, TextDecoderContext context)
			{
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_OK ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_OK ie)
			{
				return "RATSCCH Ack Okay";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupDataProtocolReport {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupDataProtocolReport ie, FormatData formatData, TextDecoderContext context)
			{
				string strVal = string.Empty;
				
				if(ie.IEI == 1)
				{
					strVal = "TUP Sub-block ID (0x01)";
				}
				else
				{
					strVal = "Unknown";
				}
				formatData.AddField("Sub-block ID", strVal);
			
				if(ie.OptionalVALID!=null)
				{
					formatData.BeginIE("Data Protocol Periodic Report",IeTupFrameNumber.GetValueText(ie.OptionalVALID.collectionTime));
					IeTupFrameNumber.FormatIE(ie.OptionalVALID.collectionTime, formatData, context);
					formatData.EndIE();
			
					strVal=string.Empty;
					if(ie.OptionalVALID.Blocksize!=65535)
					{
						strVal=string.Format("{0}",ie.OptionalVALID.Blocksize);
					}
					else{strVal="n/a";}
					formatData.AddField("Block size", strVal);			
			
					strVal=string.Empty;
					if(ie.OptionalVALID.NoOfBlocks!=65535)
					{
						strVal=string.Format("{0}",ie.OptionalVALID.NoOfBlocks);
					}
					else{strVal="n/a";}
					formatData.AddField("Number of blocks", strVal);			
			
					strVal=string.Empty;
					if(ie.OptionalVALID.NoOfBytes!=65535)
					{
						strVal=string.Format("{0}",ie.OptionalVALID.NoOfBytes);
					}
					else{strVal="n/a";}
					formatData.AddField("Number of Bytes", strVal);			
			
					strVal=string.Empty;
					if(ie.OptionalVALID.RetranBlocks_DecodeErrors!=65535)
					{
						strVal=string.Format("{0}",ie.OptionalVALID.RetranBlocks_DecodeErrors);
					}
					else{strVal="n/a";}
					formatData.AddField("Retransmitted blocks/Decode errors", strVal);			
				}
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupDataProtocolReport ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupDataProtocolReport ie)
			{
				return "TUP Sub-block ie";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupMeasurementReportGen2_PacketExtended {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_PacketExtended ie, FormatData formatData, TextDecoderContext context)
			{

				// Display: [TUP Sub-block ID (0x10)]
				formatData.BeginIE("Packet Measurement Report-Extended",IeTupSignalStrengthValueShort7Bit.GetValueText(ie.RLA_P));
				IeTupSignalStrengthValueShort7Bit.FormatIE(ie.RLA_P, formatData, context);
				formatData.EndIE();

				// Display: [Cn - mean: Current reported... <extracted>]
				formatData.BeginIE("Cn - mean",IeTupSignalStrengthValueShort7Bit.GetValueText(ie.Cn));
				IeTupSignalStrengthValueShort7Bit.FormatIE(ie.Cn, formatData, context);
				formatData.EndIE();
				// Display: [SIGN_VAR Mean (factor 8) and sign - SC_VAR/4]
				IeTupSignVarLong7Bit.FormatIE(ie.SIGN_VAR, formatData, context);
			
				// Display: [(NOTE - only when Extended report is used.)]
				// Display: [Timing Advance]

				IeTupTimingAdvance7Bit.FormatIE(ie.TimingAdvance, formatData, context);
		
				// Display: [RxQual full]

				IeTupRxQualLong4Bit.FormatIE(ie.RxQual, formatData, context);
		
				// Display: [Tx Power]

				IeTupTransmittedPower.FormatIE(ie.TxPower, formatData, context);
		
				// Display: [I_Level mean (NOTE - applicable for ARFCNs r...]

				IeTupI_LevelLong7Bit.FormatIE(ie.I_Level, formatData, context);
		
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_PacketExtended ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_PacketExtended ie)
			{
				return "Measurement Report Gen2 Packet Extended";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeBlockQualitySdcch {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualitySdcch ie, FormatData formatData, TextDecoderContext context)
			{
				string strTemp = string.Empty;
				if (ie.block!= null)
				{
					formatData.BeginArray("Block", string.Empty);
					foreach(NORRIRA.Decoder.Messages.Tup.IeBlockQualityElement element in ie.block)
					{
						strTemp = string.Format("Bfi:{0} nrOfBitErrors:{1} sid:{2} ({3}) sf:{4}",  element.bfi, element.nrOfBitErrors, element.sid, NORRIRA.Decoder.Text.Tup.Tables.SIDTable.Lookup(element.sid), element.sf );
						formatData.BeginArrayItem(strTemp);
						formatData.EndArrayItem();
					}
		
					formatData.EndArray();
				}
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualitySdcch ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualitySdcch ie)
			{
				return "Block Quality SDCCH";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupLogPdchReportDL_Contents {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupLogPdchReportDL_Contents ie, FormatData formatData, TextDecoderContext context)
			{
				string strTemp = string.Empty;
				if (ie.PdchBlocks == null)
				{
					return;
				}

				formatData.BeginArray("PDCH blocks received", string.Empty);

				foreach(NORRIRA.Decoder.Messages.Tup.IePdchBlockDl PdchBlock in ie.PdchBlocks)
				{
					strTemp = string.Format("{0}", NORRIRA.Decoder.Text.Tup.Tables.PdchBlockIndicationDLTable.Lookup(PdchBlock.indication));
					formatData.BeginArrayItem(strTemp);

					IePdchBlockDl.FormatIE(PdchBlock, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupLogPdchReportDL_Contents ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupLogPdchReportDL_Contents ie)
			{
				return "PDCH Contents DL";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupChannelModeReport_Type_1_Data {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_1_Data ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("Version",string.Format("{0} ({1})",ie.data,Tables.ChannelModeType1Table.Lookup(ie.data)));
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_1_Data ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_1_Data ie)
			{
				return "TD-SCDMA Channel Mode Report Type 1";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupMeasurementReportGen2_WcdmaNeighbor {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_WcdmaNeighbor ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("UARFCN", ie.UARFCN);
		
				formatData.BeginIE("Carrier RSSI", IeTupSignalStrengthValue8Bit.GetValueText(ie.carrierRssi));
				IeTupSignalStrengthValue8Bit.FormatIE(ie.carrierRssi, formatData, context);
				formatData.EndIE();
		
				// Display: [Neighbor cell sets]
				string strTemp = string.Empty;
				if (ie.NeighborCells!= null)
				{
					formatData.BeginArray("Neighbor Cell Sets", string.Empty);
					foreach(NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_WcdmaNeighbor.NeighborCellsElement element in ie.NeighborCells)
					{
						formatData.BeginArrayItem(strTemp);
						formatData.AddField("SC", element.SC);

						formatData.BeginIE("CPICH RSCP", IeTupSignalStrengthValue8Bit.GetValueText(element.cpichRscp));
						IeTupSignalStrengthValue8Bit.FormatIE(element.cpichRscp, formatData, context);
						formatData.EndIE();

						formatData.BeginIE("CPICH Ec/No", IeTupSignalStrengthValue8Bit.GetValueText(element.cpichEcNo));
						IeTupSignalStrengthValue8Bit.FormatIE(element.cpichEcNo, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
		
					formatData.EndArray();
				}
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_WcdmaNeighbor ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_WcdmaNeighbor ie)
			{
				return "Measurement Report Gen2 Wcdma Neighbor";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupChannelModeReport_Type_3_Data {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_3_Data ie, FormatData formatData, TextDecoderContext context)
			{
				NORRIRA.Decoder.Text.L3.IeSetOfAmrCodecModes_SpeechVersion1.FormatIE(ie.dlSetOfAmrCodecModes, formatData, context);
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_3_Data ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_3_Data ie)
			{
				return "TD-SCDMA Channel Mode Report Type 3";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeBlockQualityPDCH_DL_BTO {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPDCH_DL_BTO ie, FormatData formatData, TextDecoderContext context)
			{
				string strTemp = string.Empty;
				if (ie.block!= null)
				{
					formatData.BeginArray("TBF-SPECIFIC MEASUREMENT REPORTS", string.Empty);
					foreach(byte value in ie.block)
					{
						strTemp = string.Format("{0} (0x{0:X2}): {1}", value, NORRIRA.Decoder.Text.Tup.Tables.BlockQualityReportTypePDCH_DL_BTOTable.Lookup(value));
						formatData.BeginArrayItem(strTemp);
						formatData.EndArrayItem();
					}
		
					formatData.EndArray();
				}
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPDCH_DL_BTO ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPDCH_DL_BTO ie)
			{
				return "TBF-SPECIFIC MEASUREMENT REPORTS";
			}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRatscch_THRESH_REQ {
			public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRatscch_THRESH_REQ ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("Hyst 3", ie.Hyst3);
				formatData.AddField("Thresh 3", ie.Thresh3);
				formatData.AddField("Hyst 2", ie.Hyst2);
				formatData.AddField("Thresh 2", ie.Thresh2);
				formatData.AddField("Hyst 1", ie.Hyst1);
				formatData.AddField("Thresh 1", ie.Thresh1);
			}

			public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRatscch_THRESH_REQ ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRatscch_THRESH_REQ ie)
			{
				return "RATSCCH Threshold Request";
			}
	}
}



#pragma warning restore 1591
