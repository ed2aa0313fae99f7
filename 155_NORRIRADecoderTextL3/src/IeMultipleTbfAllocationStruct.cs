using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleTbfAllocationStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfAllocationStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("EXTENDED_DYNAMIC_ALLOCATION", string.Format("({0}) {1}", ie.EXTENDED_DYNAMIC_ALLOCATION, NORRIRA.Decoder.Text.L3.Tables.ExtDynAllocTable.Lookup(ie.EXTENDED_DYNAMIC_ALLOCATION)));
            if (ie.OptionalEXT != null)
            {
                formatData.AddField("P0", string.Format("{0} dB", ie.OptionalEXT.P0 * 2));
                formatData.AddField("PR_MODE", string.Format("({0}) {1}", ie.OptionalEXT.PR_MODE, NORRIRA.Decoder.Text.L3.Tables.PrModeTable.Lookup(ie.OptionalEXT.PR_MODE)));
            }

            if (ie.OptionalEXT2 != null)
            {
                formatData.BeginIE(IeTimeSlotDescriptionStruct.GetName(ie.OptionalEXT2.timeSlotDescriptionStruct),
                    IeTimeSlotDescriptionStruct.GetValueText(ie.OptionalEXT2.timeSlotDescriptionStruct));
                IeTimeSlotDescriptionStruct.FormatIE(ie.OptionalEXT2.timeSlotDescriptionStruct, formatData, context);
                formatData.EndIE();

                var index2 = String.Empty;

                if (ie.OptionalEXT2.UplinkTBFAssignmentList != null)
                {
                    formatData.BeginArray("UplinkTBFAssignmentList", string.Empty);

                    foreach (var value2 in ie.OptionalEXT2.UplinkTBFAssignmentList)
                    {
                        formatData.BeginArrayItem(index2);
                        formatData.BeginIE(IeUplinkTbfAssignmentStruct.GetName(value2), IeUplinkTbfAssignmentStruct.GetValueText(value2));
                        IeUplinkTbfAssignmentStruct.FormatIE(value2, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfAllocationStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfAllocationStruct ie)
        {
            return "Multiple TBF Allocation Struct";
        }
    }
}
