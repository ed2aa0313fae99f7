namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketTimeslotReconfigure_EGPRS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketTimeslotReconfigure_EGPRS ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue;
            
            // Optionalcrma
            if (ie.Optionalcrma != null)
            {
                formatData.BeginIE(IeCompactReducedMobileAllocation.GetName(ie.Optionalcrma), IeCompactReducedMobileAllocation.GetValueText(ie.Optionalcrma));
                IeCompactReducedMobileAllocation.FormatIE(ie.Optionalcrma, formatData, context);
                formatData.EndIE();
            }
            // ccc
            formatData.BeginIE(IeEGPRSChannelCodingCommand.GetName(ie.ccc), IeEGPRSChannelCodingCommand.GetValueText(ie.ccc));
            IeEGPRSChannelCodingCommand.FormatIE(ie.ccc, formatData, context);
            formatData.EndIE();
            // resegment
            formatData.BeginIE(IeResegment.GetName(ie.resegment), IeResegment.GetValueText(ie.resegment));
            IeResegment.FormatIE(ie.resegment, formatData, context);
            formatData.EndIE();
            // OptionaldownlinkWindowSize
            if (ie.OptionaldownlinkWindowSize != null)
            {
                formatData.BeginIE("Downlink EGPRS window size", IeEgprsWindowSize.GetValueText(ie.OptionaldownlinkWindowSize));
                IeEgprsWindowSize.FormatIE(ie.OptionaldownlinkWindowSize, formatData, context);
                formatData.EndIE();
            }
            // OptionaluplinkWindowSize
            if (ie.OptionaluplinkWindowSize != null)
            {
                formatData.BeginIE("Uplink EGPRS window size", IeEgprsWindowSize.GetValueText(ie.OptionaluplinkWindowSize));
                IeEgprsWindowSize.FormatIE(ie.OptionaluplinkWindowSize, formatData, context);
                formatData.EndIE();
            }
            // LINK_QUALITY_MEASUREMENT_MODE
            formatData.AddField("LINK_QUALITY_MEASUREMENT_MODE", string.Format("({0}) {1}", ie.LINK_QUALITY_MEASUREMENT_MODE, LinkQualityMeasModeTable.Lookup(ie.LINK_QUALITY_MEASUREMENT_MODE)));
            // globalTA
            formatData.BeginIE(IeGlobalPacketTimingAdvance.GetName(ie.globalTA), IeGlobalPacketTimingAdvance.GetValueText(ie.globalTA));
            IeGlobalPacketTimingAdvance.FormatIE(ie.globalTA, formatData, context);
            formatData.EndIE();
            // Optionalxta2
            if (ie.Optionalxta2 != null)
            {
                IePacketExtendedTimingAdvance.FormatIE(ie.Optionalxta2, formatData, context);
            }
            // DOWNLINK_RLC_MODE
            formatData.AddField("DOWNLINK_RLC_MODE", string.Format("({0}) {1}", ie.DOWNLINK_RLC_MODE, DOWNLINK_RLC_MODETable.Lookup(ie.DOWNLINK_RLC_MODE)));
            // CONTROL_ACK
            formatData.AddField("CONTROL_ACK", ie.CONTROL_ACK);
            // OptionalDL_TFI_ASS
            if (ie.OptionalDL_TFI_ASS != null)
            {
                formatData.AddField("DOWNLINK_TFI_ASSIGNMENT", ie.OptionalDL_TFI_ASS.DOWNLINK_TFI_ASSIGNMENT);
            }
            // OptionalUL_TFI_ASS
            if (ie.OptionalUL_TFI_ASS != null)
            {
                formatData.AddField("UPLINK_TFI_ASSIGNMENT", ie.OptionalUL_TFI_ASS.UPLINK_TFI_ASSIGNMENT);
            }
            // DOWNLINK_TIMESLOT_ALLOCATION
            if (ie.DOWNLINK_TIMESLOT_ALLOCATION != null)
            {
                formatData.BeginArray("DOWNLINK_TIMESLOT_ALLOCATION", string.Empty);
                foreach (var anonOctet in ie.DOWNLINK_TIMESLOT_ALLOCATION)
                {
                    fieldValue = string.Format("{0}", anonOctet);
                    formatData.BeginArrayItem(fieldValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // OptionalfrequencyParameters
            if (ie.OptionalfrequencyParameters != null)
            {
                formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalfrequencyParameters), IeFrequencyParameters.GetValueText(ie.OptionalfrequencyParameters));
                IeFrequencyParameters.FormatIE(ie.OptionalfrequencyParameters, formatData, context);
                formatData.EndIE();
            }
            // OptionaldynamicAllocation
            if (ie.OptionaldynamicAllocation != null)
            {
                formatData.BeginIE(IeDynamicAllocationStruct_11_2_31.GetName(ie.OptionaldynamicAllocation), IeDynamicAllocationStruct_11_2_31.GetValueText(ie.OptionaldynamicAllocation));
                IeDynamicAllocationStruct_11_2_31.FormatIE(ie.OptionaldynamicAllocation, formatData, context);
                formatData.EndIE();
            }
            // OptionalEXT
            if (ie.OptionalEXT != null)
            {
                // OptionalR5
                if (ie.OptionalEXT.OptionalR5 != null)
                {
                    // OptionalRB
                    if (ie.OptionalEXT.OptionalR5.OptionalRB != null)
                    {
                        formatData.AddField("RBIdofdownlinkTBF", ie.OptionalEXT.OptionalR5.OptionalRB.RBIdofdownlinkTBF);
                        formatData.AddField("RBIdofuplinkTBF", ie.OptionalEXT.OptionalR5.OptionalRB.RBIdofuplinkTBF);
                    }
                    // OptionalUCT
                    if (ie.OptionalEXT.OptionalR5.OptionalUCT != null)
                    {
                        formatData.AddField("UplinkControlTimeslot", ie.OptionalEXT.OptionalR5.OptionalUCT.UplinkControlTimeslot);
                    }
                    // OptionalEXT2
                    if (ie.OptionalEXT.OptionalR5.OptionalEXT2 != null)
                    {
                        // OptionalR6
                        if (ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6 != null)
                        {
                            // OptionalPFI_DL
                            if (ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalPFI_DL != null)
                            {
                                formatData.AddField("PFIofdownlinkTBF", ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalPFI_DL.PFIofdownlinkTBF);
                            }
                            // OptionalPFI_UL
                            if (ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalPFI_UL != null)
                            {
                                formatData.AddField("PFIofuplinkTBF", ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalPFI_UL.PFIofuplinkTBF);
                            }
                            // OptionalUL_RLC
                            if (ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalUL_RLC != null)
                            {
                                formatData.AddField("UPLINK_RLC_MODE", ie.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalUL_RLC.UPLINK_RLC_MODE);
                            }
                        }
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketTimeslotReconfigure_EGPRS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketTimeslotReconfigure_EGPRS ie)
        {
            return "PacketTimeslotReconfigure_EGPRS";
        }
	}
}
