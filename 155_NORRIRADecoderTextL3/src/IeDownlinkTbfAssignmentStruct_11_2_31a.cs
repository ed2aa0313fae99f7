namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using TableLookup1=NORRIRA.Decoder.Text.L3.Tables.RlcModeTable;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkTbfAssignmentStruct_11_2_31a
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct_11_2_31a ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                if((ie.OptionalRB != null))
                {
                    formatData.AddField("Radio Bearer ID", ie.OptionalRB.RbId);
                }
                if((ie.OptionalPFI != null))
                {
                    formatData.BeginIE(IePfi.GetName(ie.OptionalPFI.pfi), IePfi.GetValueText(ie.OptionalPFI.pfi));
                    IePfi.FormatIE(ie.OptionalPFI.pfi, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("RLC_MODE", string.Format("({0}) {1}",ie.OptionalPFI.RLC_MODE,TableLookup1.Lookup(ie.OptionalPFI.RLC_MODE)));
                }
                if((ie.OptionalUCT != null))
                {
                    formatData.AddField("Uplink Control Timeslot", ie.OptionalUCT.uplinkControlTimeslot);
                }
                formatData.AddField("TFI Assignment", ie.TFIAssignment);
                formatData.AddField("CONTROL_ACK", ie.CONTROL_ACK);
                if((ie.OptionalegprsWindowSize != null))
                {
                    formatData.BeginIE("Downlink EGPRS Window Size", IeEgprsWindowSize.GetValueText(ie.OptionalegprsWindowSize));
                    IeEgprsWindowSize.FormatIE(ie.OptionalegprsWindowSize, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct_11_2_31a ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct_11_2_31a ie)
            {
                return "Downlink TBF Assignment Struct";
            }
    }
}
