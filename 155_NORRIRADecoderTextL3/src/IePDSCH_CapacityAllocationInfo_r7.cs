using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_CapacityAllocationInfo_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_CapacityAllocationInfo_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pdsch-AllocationPeriodInfo", IeAllocationPeriodInfo.GetValueText(ie.pdsch_AllocationPeriodInfo));
            IeAllocationPeriodInfo.FormatIE(ie.pdsch_AllocationPeriodInfo, formatData, context);
            formatData.EndIE();

            string choiceStr = string.Empty;
            if (ie._choice_2 == 0)
                choiceStr = "old-Configuration";
            else if (ie._choice_2 == 1)
                choiceStr = "new-Configuration";
            else
                choiceStr = "ERROR Unknown choice";
            formatData.AddField("configuration", choiceStr);

            if (ie.Optionalold_Configuration != null)
            {
                if (ie.Optionalold_Configuration.Optionaltfcs_ID != null)
                {
                    formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionalold_Configuration.Optionaltfcs_ID));
                    IeTFCS_IdentityPlain.FormatIE(ie.Optionalold_Configuration.Optionaltfcs_ID, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE("pdsch-Identity", IePDSCH_Identity.GetValueText(ie.Optionalold_Configuration.pdsch_Identity));
                IePDSCH_Identity.FormatIE(ie.Optionalold_Configuration.pdsch_Identity, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_Configuration != null)
            {
                formatData.BeginIE("pdsch-Info", IePDSCH_Info_r7.GetValueText(ie.Optionalnew_Configuration.pdsch_Info));
                IePDSCH_Info_r7.FormatIE(ie.Optionalnew_Configuration.pdsch_Info, formatData, context);
                formatData.EndIE();

                if (ie.Optionalnew_Configuration.Optionalpdsch_Identity != null)
                {
                    formatData.BeginIE("pdsch-Identity", IePDSCH_Identity.GetValueText(ie.Optionalnew_Configuration.Optionalpdsch_Identity));
                    IePDSCH_Identity.FormatIE(ie.Optionalnew_Configuration.Optionalpdsch_Identity, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalnew_Configuration.Optionalpdsch_PowerControlInfo != null)
                {
                    formatData.BeginIE("pdsch-PowerControlInfo", IePDSCH_PowerControlInfo.GetValueText(ie.Optionalnew_Configuration.Optionalpdsch_PowerControlInfo));
                    IePDSCH_PowerControlInfo.FormatIE(ie.Optionalnew_Configuration.Optionalpdsch_PowerControlInfo, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_CapacityAllocationInfo_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_CapacityAllocationInfo_r7 ie)
        {
            return "PDSCH_CapacityAllocationInfo_r7";
        }
    }
}
