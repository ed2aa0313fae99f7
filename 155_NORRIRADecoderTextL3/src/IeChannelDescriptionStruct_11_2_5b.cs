namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using wrapperIe=NORRIRA.Decoder.Text.SharedUtility.IeDummyIE;
    using TableLookup=NORRIRA.Decoder.Text.L3.Tables.USF_GRANULARITYTable;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelDescriptionStruct_11_2_5b
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelDescriptionStruct_11_2_5b ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.BeginIE(IeChannelDescriptionStruct_11_2_5b_ChannelType.GetName(ie.channelType), IeChannelDescriptionStruct_11_2_5b_ChannelType.GetValueText(ie.channelType));
                IeChannelDescriptionStruct_11_2_5b_ChannelType.FormatIE(ie.channelType, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Downlink Timeslot Allocation", IeTimeslotAllocation.GetValueText(ie.downlinkTimeslotAllocation));
                IeTimeslotAllocation.FormatIE(ie.downlinkTimeslotAllocation, formatData, context);
                formatData.EndIE();
                if((ie.OptionalsymmetricUplinkAndDownlinkTimeslotAllocation != null))
                {
                    formatData.BeginIE("(Symmetric Uplink and Downlink Timeslot Allocation)", wrapperIe.GetValueText(ie.OptionalsymmetricUplinkAndDownlinkTimeslotAllocation));
                    wrapperIe.FormatIE(ie.OptionalsymmetricUplinkAndDownlinkTimeslotAllocation, formatData, context);
                    formatData.EndIE();
                }
                if((ie.OptionaluplinkTimeslotAllocation != null))
                {
                    formatData.BeginIE("Uplink Timeslot Allocation", IeTimeslotAllocation.GetValueText(ie.OptionaluplinkTimeslotAllocation));
                    IeTimeslotAllocation.FormatIE(ie.OptionaluplinkTimeslotAllocation, formatData, context);
                    formatData.EndIE();
                }
                if((ie.OptionalUSF != null))
                {
                    formatData.AddField("USF", ie.OptionalUSF.USF);
                    formatData.AddField("USF Granularity", string.Format("({0}) {1}",ie.OptionalUSF.UsfGranularity,TableLookup.Lookup(ie.OptionalUSF.UsfGranularity)));
                }
                formatData.BeginIE(IePowerCommandStruct_11_2_5b.GetName(ie.powerCommand), IePowerCommandStruct_11_2_5b.GetValueText(ie.powerCommand));
                IePowerCommandStruct_11_2_5b.FormatIE(ie.powerCommand, formatData, context);
                formatData.EndIE();
                if((ie.OptionalchannelMode != null))
                {
                    formatData.BeginIE(IeChannelMode.GetName(ie.OptionalchannelMode), IeChannelMode.GetValueText(ie.OptionalchannelMode));
                    IeChannelMode.FormatIE(ie.OptionalchannelMode, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("TSC", ie.TSC);
                if((ie.OptionalHOPPING != null))
                {
                    formatData.AddField("MAIO", ie.OptionalHOPPING.MAIO);
                    formatData.AddField("HSN", ie.OptionalHOPPING.HSN);
                }
                if((ie.OptionalTCH != null))
                {
                    formatData.AddField("ARFCN", ie.OptionalTCH.ARFCN);
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelDescriptionStruct_11_2_5b ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelDescriptionStruct_11_2_5b ie)
            {
                return "Channel Description";
            }
    }
}
