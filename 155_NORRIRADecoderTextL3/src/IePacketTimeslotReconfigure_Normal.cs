namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketTimeslotReconfigure_Normal
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketTimeslotReconfigure_Normal ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CHANNEL_CODING_COMMAND", $"({ie.CHANNEL_CODING_COMMAND}) {CHANNEL_CODING_COMMANDTable.Lookup(ie.CHANNEL_CODING_COMMAND)}");
            formatData.BeginIE(IeGlobalPacketTimingAdvance.GetName(ie.globalPacketTimingAdvance), IeGlobalPacketTimingAdvance.GetValueText(ie.globalPacketTimingAdvance));
            IeGlobalPacketTimingAdvance.FormatIE(ie.globalPacketTimingAdvance, formatData, context);
            formatData.EndIE();
            formatData.AddField("DOWNLINK_RLC_MODE", $"({ie.DOWNLINK_RLC_MODE}) {DOWNLINK_RLC_MODETable.Lookup(ie.DOWNLINK_RLC_MODE)}");
            formatData.AddField("CONTROL_ACK", ie.CONTROL_ACK);

            if (ie.OptionalDL_TFI_ASS != null)
            {
                formatData.AddField("DOWNLINK_TFI_ASSIGNMENT", ie.OptionalDL_TFI_ASS.DOWNLINK_TFI_ASSIGNMENT);
            }

            if (ie.OptionalUL_TFI_ASS != null)
            {
                formatData.AddField("UPLINK_TFI_ASSIGNMENT", ie.OptionalUL_TFI_ASS.UPLINK_TFI_ASSIGNMENT);
            }

            string strBuf = string.Empty;

            if (ie.DOWNLINK_TIMESLOT_ALLOCATION != null)
            {
                formatData.BeginArray("DOWNLINK_TIMESLOT_ALLOCATION", string.Empty);
                foreach (byte t in ie.DOWNLINK_TIMESLOT_ALLOCATION)
                {
                    strBuf = $"{t}";
                    formatData.BeginArrayItem(strBuf);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            if (ie.OptionalfrequencyParameters != null)
            {
                formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalfrequencyParameters), IeFrequencyParameters.GetValueText(ie.OptionalfrequencyParameters));
                IeFrequencyParameters.FormatIE(ie.OptionalfrequencyParameters, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaldynamicAllocation != null)
            {
                formatData.BeginIE(IeDynamicAllocationStruct_11_2_31.GetName(ie.OptionaldynamicAllocation), IeDynamicAllocationStruct_11_2_31.GetValueText(ie.OptionaldynamicAllocation));
                IeDynamicAllocationStruct_11_2_31.FormatIE(ie.OptionaldynamicAllocation, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalR99 != null)
            {
                if (ie.OptionalR99.Optionalxta1 != null)
                {
                    IePacketExtendedTimingAdvance.FormatIE(ie.OptionalR99.Optionalxta1, formatData, context);
                }

                if (ie.OptionalR99.OptionalEXT != null)
                {
                    if (ie.OptionalR99.OptionalEXT.OptionalR5 != null)
                    {
                        if (ie.OptionalR99.OptionalEXT.OptionalR5.OptionalRB != null)
                        {
                            formatData.AddField("Radio Bearer Id of downlink TBF", ie.OptionalR99.OptionalEXT.OptionalR5.OptionalRB.RBIdofdownlinkTBF);
                            formatData.AddField("Radio Bearer Id of uplink TBF", ie.OptionalR99.OptionalEXT.OptionalR5.OptionalRB.RBIdofuplinkTBF);
                        }

                        if (ie.OptionalR99.OptionalEXT.OptionalR5.OptionalUCT != null)
                        {
                            formatData.AddField("Uplink Control Timeslot", ie.OptionalR99.OptionalEXT.OptionalR5.OptionalUCT.UplinkControlTimeslot);
                        }

                        if (ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2 != null)
                        {
                            if (ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6 != null)
                            {
                                if (ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalPFI_DL != null)
                                {
                                    formatData.AddField("PFI of downlink TBF", ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalPFI_DL.PFIofdownlinkTBF);
                                }

                                if (ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalPFI_UL != null)
                                {
                                    formatData.AddField("PFI of uplink TBF", ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalPFI_UL.PFIofuplinkTBF);
                                }

                                if (ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalUL_RLC != null)
                                {
                                    formatData.AddField("UPLINK_RLC_MODE", $"({ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalUL_RLC.UPLINK_RLC_MODE}) {UPLINK_RLC_MODETable.Lookup(ie.OptionalR99.OptionalEXT.OptionalR5.OptionalEXT2.OptionalR6.OptionalUL_RLC.UPLINK_RLC_MODE)}");
                                }
                            }
                        }
                    }
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketTimeslotReconfigure_Normal ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketTimeslotReconfigure_Normal ie)
        {
            return "PacketTimeslotReconfigure_Normal";
        }

        #endregion
    }
}
