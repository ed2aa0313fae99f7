using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using TransmissionMode = System.Int32;

    /// <summary/>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_CapacityAllocationInfo_r7
    {
        /// <summary>
        /// Format the fields in the InformationElement.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_CapacityAllocationInfo_r7  ie, FormatData formatData, TextDecoderContext context)
        {
            System.String _Item;
            if (ie._choice_2 == 0)
            {
                _Item = "pusch-AllocationPending";
            }
            else if (ie._choice_2 == 1)
            {
                _Item = "pusch-AllocationAssignment";
            }
            else
            {
                _Item = "ERROR Unknown choice";
            }
            formatData.AddField("pusch-Allocation", _Item);
            if (ie.Optionalpusch_AllocationAssignment!=null)
            {
                formatData.BeginIE("pusch-AllocationPeriodInfo", IeAllocationPeriodInfo.GetValueText(ie.Optionalpusch_AllocationAssignment.pusch_AllocationPeriodInfo));
                ie.Optionalpusch_AllocationAssignment.pusch_AllocationPeriodInfo.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalpusch_AllocationAssignment.Optionalpusch_PowerControlInfo!=null)
                {
                    formatData.BeginIE("pusch-PowerControlInfo", IePUSCH_PowerControlInfo_r7.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalpusch_PowerControlInfo));
                    ie.Optionalpusch_AllocationAssignment.Optionalpusch_PowerControlInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                System.String _Item0;
                if (ie.Optionalpusch_AllocationAssignment._choice_4 == 0)
                {
                    _Item0 = "old-Configuration";
                }
                else if (ie.Optionalpusch_AllocationAssignment._choice_4 == 1)
                {
                    _Item0 = "new-Configuration";
                }
                else
                {
                    _Item0 = "ERROR Unknown choice";
                }
                formatData.AddField("configuration", _Item0);
                if (ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration!=null)
                {
                    if (ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.Optionaltfcs_ID!=null)
                    {
                        formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.Optionaltfcs_ID));
                        ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.Optionaltfcs_ID.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                    formatData.BeginIE("pusch-Identity", IePUSCH_Identity.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.pusch_Identity));
                    ie.Optionalpusch_AllocationAssignment.Optionalold_Configuration.pusch_Identity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration!=null)
                {
                    formatData.BeginIE("pusch-Info", IePUSCH_Info_VHCR.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.pusch_Info));
                    ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.pusch_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.Optionalpusch_Identity!=null)
                    {
                        formatData.BeginIE("pusch-Identity", IePUSCH_Identity.GetValueText(ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.Optionalpusch_Identity));
                        ie.Optionalpusch_AllocationAssignment.Optionalnew_Configuration.Optionalpusch_Identity.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        /// <summary>
        /// Gets a string with the value of the fields in the InformationElement.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_CapacityAllocationInfo_r7  ie)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.Append(String.Empty);
            return text.ToString();
        }

        /// <summary>
        /// Gets the name of the InformationElement.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_CapacityAllocationInfo_r7  ie)
        {
            return "PUSCH_CapacityAllocationInfo_r7";
        }

    }

}
