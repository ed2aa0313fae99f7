using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFormat1D
    {
        public static  void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1D ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Localized_Or_Distributed_VRB_Assignment_Flag", ie.LocalizedOrDistributedVRBAssignment);
            formatData.BeginIE(IeResourceBlockAssignmentFormat1B.GetName(ie.resourceBlockAssignment), IeResourceBlockAssignmentFormat1B.GetValueText(ie.resourceBlockAssignment));
            IeResourceBlockAssignmentFormat1B.FormatIE(ie.resourceBlockAssignment, formatData, context);
            formatData.EndIE();
            formatData.AddField("Modulation_and_Coding_Scheme", ie.ModulationAndCodingScheme);
            if (ie.OptionalHARQProcessNumberFDD != null)
            {
                formatData.AddField("Optional_HARQ_process_number_FDD", ie.OptionalHARQProcessNumberFDD);
            }
            if (ie.OptionalHARQProcessNumberTDD != null)
            {
                formatData.AddField("Optional_HARQ_process_number_TDD", ie.OptionalHARQProcessNumberTDD);
            }
            formatData.AddField("New_data_indicator", ie.NewDataIndicator);
            formatData.AddField("Redundancy_version", ie.RedundancyVersion);
            formatData.AddField("TPC_command_for_PUCCH", ie.TPCCommandForPUCCH);
            if (ie.OptionalDownlinkAssignmentIndex != null)
            {
                formatData.AddField("Optional_Downlink_Assignment_Index", ie.OptionalDownlinkAssignmentIndex);
            }
            if (ie.OptionalTPMI_InformationForPrecoding2Antennas != null)
            {
                formatData.AddField("Optional_TPMI_information_for_precoding_2_Antennas", ie.OptionalTPMI_InformationForPrecoding2Antennas);
            }
            if (ie.OptionalTPMI_InformationForPrecoding4Antennas != null)
            {
                formatData.AddField("Optional_TPMI_information_for_precoding_4_Antennas", ie.OptionalTPMI_InformationForPrecoding4Antennas);
            }
            formatData.AddField("Downlink_power_offset", ie.DownlinkPowerOffset);
        }

        public static  string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1D ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1D ie)
        {
            return "Format_1D";
        }
    }
}
