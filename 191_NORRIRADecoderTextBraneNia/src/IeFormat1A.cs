using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFormat1A
    {
        public static  void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1A ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Localized_Or_Distributed_VRB_Assignment_Flag", ie.LocalizedOrDistributedVRBAssignment);
            formatData.AddField("Resource_block_assignment", ie.resourceBlockAssignment);

            if(ie.OptionalPreambleIndex!=null)
            {
                formatData.AddField("Optional_Preamble_Index", ie.OptionalPreambleIndex);
                formatData.AddField("Optional_PRACH_Mask_Index", ie.OptionalPRACHMaskIndex);
            }
            
            if(ie.OptionalGapValue!=null)
            {
                formatData.AddField("Optional_Gap_value", ie.OptionalGapValue);
            }
            
            if(ie.OptionalModulationAndCodingScheme!=null)
            {
                formatData.AddField("Optional_Modulation_and_Coding_Scheme", ie.OptionalModulationAndCodingScheme);
            }
            if(ie.OptionalHARQProcessNumber!=null)
            {
                formatData.AddField("Optional_HARQ_Process_Number", ie.OptionalHARQProcessNumber);
            }
            if(ie.OptionalNewDataIndicator!=null)
            {
                formatData.AddField("Optional_New_Data_Indicator", ie.OptionalNewDataIndicator);
            }
            
            if(ie.OptionalRedundancyVersion!=null)
            {
                formatData.AddField("Optional_Redundancy_Version", ie.OptionalRedundancyVersion);
            }

            if(ie.OptionalTPCCommandForPUCCH!=null)
            {
                formatData.AddField("Optional_TPC_Command_for_PUCCH", ie.OptionalTPCCommandForPUCCH);
            }

            if (ie.OptionalDownlinkAssignmentIndex != null)
            {
                formatData.AddField("Optional_Downlink_Assignment_Index", ie.OptionalDownlinkAssignmentIndex);
            }
            
        }

        public static  string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1A ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1A ie)
        {
            return "Format_1A";
        }
    }
}
