using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCmCallEvent_EndParams
	{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_EndParams ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(@"CallId", ie.CallId);
            formatData.AddField(@"InfoType", ie.InfoType);
            
			if (ie.OptionalCdmaParams != null)
			{
				formatData.BeginIE(IeQualcommCmCallEvent_EndParams_CDMA.GetName(ie.OptionalCdmaParams), IeQualcommCmCallEvent_EndParams_CDMA.GetValueText(ie.OptionalCdmaParams));
				IeQualcommCmCallEvent_EndParams_CDMA.FormatIE(ie.OptionalCdmaParams, formatData, context);
				formatData.EndIE();
			}
            
			if (ie.OptionalGsmWcdmaCsParams != null)
			{
				formatData.BeginIE(IeQualcommCmCallEvent_EndParams_GW_CS.GetName(ie.OptionalGsmWcdmaCsParams), IeQualcommCmCallEvent_EndParams_GW_CS.GetValueText(ie.OptionalGsmWcdmaCsParams));
				IeQualcommCmCallEvent_EndParams_GW_CS.FormatIE(ie.OptionalGsmWcdmaCsParams, formatData, context);
				formatData.EndIE();
			}
            
			if (ie.OptionalGsmWcdmaPsParams != null)
			{
				formatData.BeginIE(IeQualcommCmCallEvent_EndParams_GW_PS.GetName(ie.OptionalGsmWcdmaPsParams), IeQualcommCmCallEvent_EndParams_GW_PS.GetValueText(ie.OptionalGsmWcdmaPsParams));
				IeQualcommCmCallEvent_EndParams_GW_PS.FormatIE(ie.OptionalGsmWcdmaPsParams, formatData, context);
				formatData.EndIE();
			}
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_EndParams ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCmCallEvent_EndParams ie)
        {
            return @"QualcommCmCallEvent_EndParams";
        }        

    }

    // ********************************************
    // class name - QualcommEvDoDataRateControlChannelArqBufferContents
    // message type - QualcommEvDoAirLinkSummaryMessage - DataModuleId = 16447  DataModuleMsgId = 1
    // byte length of IE - 0xFFFF
    // IE is part of a group - no
    // theory for IE:
    // ********************************************
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommEvDoDataRateControlChannelArqBufferContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoDataRateControlChannelArqBufferContents ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.SlotInfo != null)
            {
            	formatData.BeginArray(@"SlotInfo", string.Empty);
                string strArrayItem = string.Empty;
            	foreach (var lpSlotInfo in ie.SlotInfo)
            	{
        			formatData.BeginArrayItem(strArrayItem);
        			formatData.AddField(@"AckChannelEnabled", lpSlotInfo.AckChannelEnabled);
                    
    				if (lpSlotInfo.OptionalACKNACK_VALID != null)
    				{
    					formatData.AddField(@"AckNack", string.Format(@"{0} - {1}", lpSlotInfo.OptionalACKNACK_VALID.AckNack, QualcommEvDoReverseAckNackFlagTable.Lookup(lpSlotInfo.OptionalACKNACK_VALID.AckNack)));
    				}
    				
        			formatData.AddField(@"DrcValue", string.Format(@"{0} - {1}", lpSlotInfo.DrcValue, QualcommDrcRateTable.Lookup(lpSlotInfo.DrcValue)));
        			formatData.AddField(@"DrcCover", lpSlotInfo.DrcCover);
        			formatData.EndArrayItem();
        		}
                formatData.EndArray();
            }
            formatData.AddField(@"SlotCount", ie.SlotCount);
            
			IeQualcommDrcLockArray.FormatIE(ie.DrcLocks, formatData, context);
			formatData.AddField(@"DrcLockUpdateSlot", ie.DrcLockUpdateSlot);
		
            if (ie.BestAspPerSlot != null)
            {
            	formatData.BeginArray(@"BestAspPerSlot", string.Empty);
                string strArrayItem = string.Empty;
            	foreach (var lpBestAspPerSlot in ie.BestAspPerSlot)
            	{
        			formatData.BeginArrayItem(strArrayItem);
        			formatData.AddField(@"BestAsp_FL", lpBestAspPerSlot.BestAsp_FL);
        			formatData.AddField(@"BestAsp_RL", lpBestAspPerSlot.BestAsp_RL);
        			formatData.EndArrayItem();
        		}
                formatData.EndArray();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoDataRateControlChannelArqBufferContents ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoDataRateControlChannelArqBufferContents ie)
        {
            return @"QualcommEvDoDataRateControlChannelArqBufferContents";
        }        

    }


    // ********************************************
    // class name - EvDoPilotInfo_NeighborSet
    // message type - QualcommEvDoActiveSetInfoMessage - DataModuleId = 16447  DataModuleMsgId = 2
    // byte length of IE - 0xFFFF
    // IE is part of a group - no
    // theory for IE:
    // ********************************************
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvDoPilotInfo_NeighborSet
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_NeighborSet ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        	formatData.AddField(@"PN", ie.PN);
        	formatData.BeginIE(@"pilotEnergy", IeQualcommPowerValue_lin_x512.GetValueText(ie.pilotEnergy));
        	IeQualcommPowerValue_lin_x512.FormatIE(ie.pilotEnergy, formatData, context);
        	formatData.EndIE();
        	formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(ie.NeighborChannel), IeQualcommCdmaChannelWithBand.GetValueText(ie.NeighborChannel));
        	IeQualcommCdmaChannelWithBand.FormatIE(ie.NeighborChannel, formatData, context);
        	formatData.EndIE();
        	formatData.AddField(@"WindowSize", ie.WindowSize);
        	formatData.AddField(@"Age", ie.Age);
        	formatData.AddField(@"WindowOffset", ie.WindowOffset);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_NeighborSet ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_NeighborSet ie)
        {
            return @"EvDoPilotInfo_NeighborSet";
        }        

    }


    // ********************************************
    // class name - FastForwardPowerControl_SubRecords
    // message type - QualcommFastForwardPowerControlSubMessage - DataModuleId = 119  DataModuleMsgId = 48
    // byte length of IE - 0x0172
    // IE is part of a group - no
    // theory for IE:binds to a FORWARD_TRAFFIC_CHANNEL_FAST_FORWARD_POWER_CONTROL message
    // ********************************************
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFastForwardPowerControl_SubRecords
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFastForwardPowerControl_SubRecords ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        	if (ie.SubRecords != null)
                {
                	formatData.BeginArray(@"SubRecords", string.Empty);
                    string strArrayItem = string.Empty;
                	foreach (var lpSubRecords in ie.SubRecords)
                	{
            			formatData.BeginArrayItem(strArrayItem);
            			formatData.AddField(@"CHAN_SET_MASK", lpSubRecords.CHAN_SET_MASK);
            			formatData.AddField(@"FRAME_CNT", lpSubRecords.FRAME_CNT);
            			formatData.AddField(@"LEN_PER_FRAME", lpSubRecords.LEN_PER_FRAME);
            
                        if (lpSubRecords.FRAME != null)
                        {
                        	formatData.BeginArray(@"FRAMES", string.Empty);
                            string strElementItem = string.Empty;
                        	foreach (var lpFrameElement in lpSubRecords.FRAME)
                        	{
            					formatData.BeginArrayItem(strElementItem);
            					IeFRAME_FPC.FormatIE(lpFrameElement.FRAME_FPC, formatData, context);
            					formatData.EndArrayItem();
                    		}
                            formatData.EndArray();
                        }
            			formatData.EndArrayItem();
                    	}
                    formatData.EndArray();
                }
                
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFastForwardPowerControl_SubRecords ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFastForwardPowerControl_SubRecords ie)
        {
            return @"FastForwardPowerControl_SubRecords";
        }        

    }


    // ********************************************
    // class name - CarrierARQStatusFrame
    // message type - QualcommCarrierARQStatusMessage - DataModuleId = 16410  DataModuleMsgId = 15
    // byte length of IE - 0xFFFF
    // IE is part of a group - no
    // theory for IE:
    // ********************************************
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCarrierARQStatusFrame
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeCarrierARQStatusFrame ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(IeQualcommClientId.GetName(ie.CarrierId), IeQualcommClientId.GetValueText(ie.CarrierId));
            IeQualcommClientId.FormatIE(ie.CarrierId, formatData, context);
            formatData.EndIE();
            
            if (ie.Records != null)
            {
            	formatData.BeginArray(@"Records", string.Empty);
                string strArrayItem = string.Empty;
            	foreach (var lpRecords in ie.Records)
            	{
        			formatData.BeginArrayItem(strArrayItem);
        			formatData.AddField(@"SubFrameNumber", lpRecords.SubFrameNumber);
        			formatData.AddField(@"PacketId", lpRecords.PacketId);
        			formatData.AddField(@"HARQ", lpRecords.HARQ);
        			formatData.AddField(@"PARQ", lpRecords.PARQ);
        			formatData.AddField(@"PacketStatus", lpRecords.PacketStatus);
        			formatData.AddField(@"AuxPilotEnabled", lpRecords.AuxPilotEnabled);
        			formatData.AddField(@"TransmissionMode", lpRecords.TransmissionMode);
        			formatData.AddField(@"Interlace", lpRecords.Interlace);
        			formatData.AddField(@"SubPacketNumber", lpRecords.SubPacketNumber);
        			formatData.AddField(@"PacketSizeIndex", lpRecords.PacketSizeIndex);
        			formatData.EndArrayItem();
        		}
                formatData.EndArray();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeCarrierARQStatusFrame ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeCarrierARQStatusFrame ie)
        {
            return @"CarrierARQStatusFrame";
        }        

    }


    // ********************************************
    // class name - MulticarrierCandidateSetPilotData
    // message type - QualcommMulticarrierCandidateSetInfoMessage - DataModuleId = 16447  DataModuleMsgId = 8
    // byte length of IE - 0xFFFF
    // IE is part of a group - no
    // theory for IE:
    // ********************************************
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMulticarrierCandidateSetPilotData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierCandidateSetPilotData ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        	formatData.AddField(@"PnOffset", ie.PnOffset);
        	formatData.BeginIE(@"pilotEnergy", IeQualcommPowerValue_lin_x512.GetValueText(ie.pilotEnergy));
        	IeQualcommPowerValue_lin_x512.FormatIE(ie.pilotEnergy, formatData, context);
        	formatData.EndIE();
        	formatData.BeginIE(@"OfsConditionEnergy", IeQualcommPowerValue_lin_x512.GetValueText(ie.OfsConditionEnergy));
        	IeQualcommPowerValue_lin_x512.FormatIE(ie.OfsConditionEnergy, formatData, context);
        	formatData.EndIE();
        	formatData.AddField(@"PilotGroupId", ie.PilotGroupId);
        	formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(ie.CandidateChannel), IeQualcommCdmaChannelWithBand.GetValueText(ie.CandidateChannel));
        	IeQualcommCdmaChannelWithBand.FormatIE(ie.CandidateChannel, formatData, context);
        	formatData.EndIE();
        	formatData.AddField(@"DropTimerExpired", ie.DropTimerExpired);
        	formatData.AddField(@"DropTimerActive", ie.DropTimerActive);
        	formatData.AddField(@"SearchWindowCenter_x8", ie.SearchWindowCenter_x8);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierCandidateSetPilotData ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierCandidateSetPilotData ie)
        {
            return @"MulticarrierCandidateSetPilotData";
        }        

    }


    // ********************************************
    // class name - Qualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot
    // message type - Qualcomm1xEvdoMulticarrierAirLinkSummary - DataModuleId = 16449  DataModuleMsgId = 1
    // byte length of IE - 0xFFFF
    // IE is part of a group - no
    // theory for IE:
    // ********************************************
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        	string strDRCValue = string.Empty;
        	// predictedDRC: A large bitfield rather than the smaller integers of the 1x DRC address. The Bin/Table (Value) formatting hack doesn't work here.
        	strDRCValue = string.Format("{0}", QualcommEvDoDRCRateTable.Lookup(ie.PredictedDRC));
        
        formatData.AddField(@"predictedDRC", strDRCValue);
        formatData.BeginIE(IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr.GetName(ie.BASPSinr), IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr.GetValueText(ie.BASPSinr));
        	IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPSinr.FormatIE(ie.BASPSinr, formatData, context);
        	formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot ie)
        {
            return @"Qualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot";
        }        

    }

}
