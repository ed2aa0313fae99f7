using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_DPCH_InfoCommon_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string text1 = string.Empty;
            if (ie._choice_2 == 0)
            {
                text1 = "maintain";
            }
            else if (ie._choice_2 == 1)
            {
                text1 = "initialise";
            }
            else
            {
                text1 = "ERROR Unknown choice";
            }
            formatData.AddField("cfnHandling", text1);
            
            if (ie.Optionalmaintain != null && ie.Optionalmaintain.Optionaltimingmaintainedsynchind != null)
            {
                string text2 = string.Empty;
                text2 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimingMaintainedSynchIndTable.Lookup(ie.Optionalmaintain.Optionaltimingmaintainedsynchind.Value));
                
                formatData.AddField("timingmaintainedsynchind", text2);
            }
            string text3 = string.Empty;
            if (ie._choice_4 == 0)
            {
                text3 = "fdd";
            }
            else if (ie._choice_4 == 1)
            {
                text3 = "tdd";
            }
            else
            {
                text3 = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", text3);
            
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo != null)
                {
                    formatData.BeginIE("dl-DPCH-PowerControlInfo",NORRIRA.Decoder.Text.L3.IeDL_DPCH_PowerControlInfo.GetValueText(ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo));
                    NORRIRA.Decoder.Text.L3.IeDL_DPCH_PowerControlInfo.FormatIE(ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("powerOffsetPilot-pdpdch",NORRIRA.Decoder.Text.L3.IePowerOffsetPilot_pdpdch.GetValueText(ie.Optionalfdd.powerOffsetPilot_pdpdch));
                NORRIRA.Decoder.Text.L3.IePowerOffsetPilot_pdpdch.FormatIE(ie.Optionalfdd.powerOffsetPilot_pdpdch, formatData, context);
                formatData.EndIE();
                if (ie.Optionalfdd.Optionaldl_rate_matching_restriction != null)
                {
                    formatData.BeginIE("dl-rate-matching-restriction",NORRIRA.Decoder.Text.L3.IeDl_rate_matching_restriction.GetValueText(ie.Optionalfdd.Optionaldl_rate_matching_restriction));
                    NORRIRA.Decoder.Text.L3.IeDl_rate_matching_restriction.FormatIE(ie.Optionalfdd.Optionaldl_rate_matching_restriction, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("spreadingFactorAndPilot",NORRIRA.Decoder.Text.L3.IeSF512_AndPilot.GetValueText(ie.Optionalfdd.spreadingFactorAndPilot));
                NORRIRA.Decoder.Text.L3.IeSF512_AndPilot.FormatIE(ie.Optionalfdd.spreadingFactorAndPilot, formatData, context);
                formatData.EndIE();
                string text4 = string.Empty;
                text4 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PositionFixedOrFlexibleTable.Lookup(ie.Optionalfdd.positionFixedOrFlexible));
                
                formatData.AddField("positionFixedOrFlexible", text4);
                string text5 = string.Empty;
                if (ie.Optionalfdd.tfci_Existence == 0)
                {
                    text5 = "False";
                }
                else
                {
                    text5 = "True";
                }
                formatData.AddField("tfci-Existence", text5);
            
            }
            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo != null)
                {
                    formatData.BeginIE("dl-DPCH-PowerControlInfo",NORRIRA.Decoder.Text.L3.IeDL_DPCH_PowerControlInfo.GetValueText(ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo));
                    NORRIRA.Decoder.Text.L3.IeDL_DPCH_PowerControlInfo.FormatIE(ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionalmac_d_HFN_initial_value != null)
            {
                formatData.BeginIE("mac-d-HFN-initial-value",NORRIRA.Decoder.Text.L3.IeMAC_d_HFN_initial_value.GetValueText(ie.Optionalmac_d_HFN_initial_value));
                NORRIRA.Decoder.Text.L3.IeMAC_d_HFN_initial_value.FormatIE(ie.Optionalmac_d_HFN_initial_value, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon_r6 ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon_r6 ie)
        {
            string returnValue = "DL_DPCH_InfoCommon_r6";
            return returnValue;        
        }
    }
}
