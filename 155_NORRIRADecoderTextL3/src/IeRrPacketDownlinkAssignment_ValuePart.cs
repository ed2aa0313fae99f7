namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrPacketDownlinkAssignment_ValuePart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignment_ValuePart ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MAC_MODE", string.Format("({0}) {1}", ie.MAC_MODE, NORRIRA.Decoder.Text.L3.Tables.MacModeTable.Lookup(ie.MAC_MODE)));
            formatData.AddField("RLC_MODE", string.Format("({0}) {1}", ie.RLC_MODE, NORRIRA.Decoder.Text.L3.Tables.RlcModeTable.Lookup(ie.RLC_MODE)));
            IeTimeslotAllocation.FormatIE(ie.TS_Alloc, formatData, context);
            formatData.BeginIE(IePacketTimingAdvance.GetName(ie.TimingAdv), IePacketTimingAdvance.GetValueText(ie.TimingAdv));
            IePacketTimingAdvance.FormatIE(ie.TimingAdv, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalBTS_POW != null))
            {
                formatData.AddField("P0", string.Format("{0} dB", ie.OptionalBTS_POW.P0 * 2));
                formatData.AddField("PR mode", string.Format("({0}) {1}", ie.OptionalBTS_POW.PrMode, NORRIRA.Decoder.Text.L3.Tables.PrModeTable.Lookup(ie.OptionalBTS_POW.PrMode)));
            }
            if ((ie.OptionalPowerControlParam != null))
            {
                formatData.BeginIE(IePowerControlParameters.GetName(ie.OptionalPowerControlParam), IePowerControlParameters.GetValueText(ie.OptionalPowerControlParam));
                IePowerControlParameters.FormatIE(ie.OptionalPowerControlParam, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalDL_TFI != null))
            {
                formatData.AddField("DOWNLINK_TFI_ASSIGNMENT", ie.OptionalDL_TFI.DOWNLINK_TFI_ASSIGNMENT);
            }
            if ((ie.OptionalR99 != null))
            {
                if ((ie.OptionalR99.OptionalEGPRS_MODE != null))
                {
                    formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalR99.OptionalEGPRS_MODE.egprs_window_size), IeEgprsWindowSize.GetValueText(ie.OptionalR99.OptionalEGPRS_MODE.egprs_window_size));
                    IeEgprsWindowSize.FormatIE(ie.OptionalR99.OptionalEGPRS_MODE.egprs_window_size, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("Link quality measurement mode", string.Format("({0}) {1}", ie.OptionalR99.OptionalEGPRS_MODE.LinkQuality, NORRIRA.Decoder.Text.L3.Tables.LinkQualityMeasModeTable.Lookup(ie.OptionalR99.OptionalEGPRS_MODE.LinkQuality)));
                }
                if ((ie.OptionalR99.OptionalPETA != null))
                {
                    formatData.AddField("Packet Extended Timing Advance", ie.OptionalR99.OptionalPETA.peta);
                }
                if ((ie.OptionalR99.OptionalREL6 != null))
                {
                    string element = string.Empty;
                    if ((ie.OptionalR99.OptionalREL6.OptionalMultipleDownlinkTBFAssignment != null))
                    {
                        formatData.BeginArray("MultipleDownlinkTBFAssignment", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkTBFAssignmentStruct item in ie.OptionalR99.OptionalREL6.OptionalMultipleDownlinkTBFAssignment)
                        {
                            formatData.BeginArrayItem(element);
                            formatData.BeginIE(IeMultipleDownlinkTBFAssignmentStruct.GetName(item), IeMultipleDownlinkTBFAssignmentStruct.GetValueText(item));
                            IeMultipleDownlinkTBFAssignmentStruct.FormatIE(item, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignment_ValuePart ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignment_ValuePart ie)
        {
            return "RrPacketDownlinkAssignment_ValuePart";
        }
    }
}
