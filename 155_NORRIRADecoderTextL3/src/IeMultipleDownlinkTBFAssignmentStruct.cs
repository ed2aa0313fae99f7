using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleDownlinkTBFAssignmentStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkTBFAssignmentStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalUCT != null)
            {
                formatData.AddField("Uplink Control Timeslot", ie.OptionalUCT.uplinkControlTimeslot);
            }
            formatData.BeginIE(IeTimeslotAllocation.GetName(ie.ta), IeTimeslotAllocation.GetValueText(ie.ta));
            IeTimeslotAllocation.FormatIE(ie.ta, formatData, context);
            formatData.EndIE();
            string arrayIndex = string.Empty;
            if (ie.DownlinkTBFAssignmentList != null)
            {
                formatData.BeginArray("DownlinkTBFAssignmentList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeDownlinkTBFAssignmentStruct item in ie.DownlinkTBFAssignmentList)
                {
                    formatData.BeginArrayItem(arrayIndex);
                    formatData.BeginIE(IeDownlinkTBFAssignmentStruct.GetName(item), IeDownlinkTBFAssignmentStruct.GetValueText(item));
                    IeDownlinkTBFAssignmentStruct.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkTBFAssignmentStruct ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkTBFAssignmentStruct ie)
        {
            String output = "Multiple Downlink TBF Assignment struct";
            return output;

        }
    }
}
