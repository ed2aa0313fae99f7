using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeDownlinkAssignmentStruct
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkAssignmentStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDownlinkAssignmentStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(
                IeTimeslotAllocation.GetName(ie.timeslotAllocation), 
                IeTimeslotAllocation.GetValueText(ie.timeslotAllocation));
            NORRIRA.Decoder.Text.L3.IeTimeslotAllocation.FormatIE(ie.timeslotAllocation, formatData, context);
            formatData.EndIE();

            formatData.BeginIE(
                IeDownlinkTbfAssignmentStruct_12_42.GetName(ie.downlinkTbfAssignmentStruct),
                IeDownlinkTbfAssignmentStruct_12_42.GetValueText(ie.downlinkTbfAssignmentStruct));
            NORRIRA.Decoder.Text.L3.IeDownlinkTbfAssignmentStruct_12_42.FormatIE(ie.downlinkTbfAssignmentStruct, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDownlinkAssignmentStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDownlinkAssignmentStruct ie)
        {
            return "DownlinkAssignmentStruct";
        }
    }
}
