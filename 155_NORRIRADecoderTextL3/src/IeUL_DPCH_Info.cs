using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_Info
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalul_DPCH_PowerControlInfo != null)
    		{
    			formatData.BeginIE("ul-DPCH-PowerControlInfo", IeUL_DPCH_PowerControlInfo.GetValueText(ie.Optionalul_DPCH_PowerControlInfo));
    			IeUL_DPCH_PowerControlInfo.FormatIE(ie.Optionalul_DPCH_PowerControlInfo, formatData, context);
    			formatData.EndIE();
    		}
    		System.String outputField = String.Empty;
    		if (ie._choice_2 == 0)
    		{
    			outputField = "fdd";
    		}
    		else if (ie._choice_2 == 1)
    		{
    			outputField = "tdd";
    		}
    		else
    		{
    			outputField = "ERROR Unknown choice";
    		}
    		formatData.AddField("modeSpecificInfo", outputField);
    		if (ie.Optionalfdd != null)
    		{
    			outputField = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ScramblingCodeTypeTable.Lookup(ie.Optionalfdd.scramblingCodeType));
    			formatData.AddField("scramblingCodeType", outputField);
    			formatData.BeginIE("scramblingCode", IeUL_ScramblingCode.GetValueText(ie.Optionalfdd.scramblingCode));
    			IeUL_ScramblingCode.FormatIE(ie.Optionalfdd.scramblingCode, formatData, context);
    			formatData.EndIE();
    			if (ie.Optionalfdd.OptionalnumberOfDPDCH != null)
    			{
    				formatData.BeginIE("numberOfDPDCH", IeNumberOfDPDCH.GetValueText(ie.Optionalfdd.OptionalnumberOfDPDCH));
    				IeNumberOfDPDCH.FormatIE(ie.Optionalfdd.OptionalnumberOfDPDCH, formatData, context);
    				formatData.EndIE();
    			}
    			outputField = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SpreadingFactorTable.Lookup(ie.Optionalfdd.spreadingFactor));
    			formatData.AddField("spreadingFactor", outputField);
    			if (ie.Optionalfdd.tfci_Existence == 0)
    			{
    				outputField = "False";
    			}
    			else
    			{
    				outputField = "True";
    			}
    			formatData.AddField("tfci-Existence", outputField);
    			if (ie.Optionalfdd.OptionalnumberOfFBI_Bits != null)
    			{
    				formatData.BeginIE("numberOfFBI-Bits", IeNumberOfFBI_Bits.GetValueText(ie.Optionalfdd.OptionalnumberOfFBI_Bits));
    				IeNumberOfFBI_Bits.FormatIE(ie.Optionalfdd.OptionalnumberOfFBI_Bits, formatData, context);
    				formatData.EndIE();
    			}
    			outputField = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PuncturingLimitTable.Lookup(ie.Optionalfdd.puncturingLimit));
    			formatData.AddField("puncturingLimit", outputField);
    		}
    		if (ie.Optionaltdd != null)
    		{
    			if (ie.Optionaltdd.Optionalul_TimingAdvance != null)
    			{
    				formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvanceControl.GetValueText(ie.Optionaltdd.Optionalul_TimingAdvance));
    				IeUL_TimingAdvanceControl.FormatIE(ie.Optionaltdd.Optionalul_TimingAdvance, formatData, context);
    				formatData.EndIE();
    			}
    			if (ie.Optionaltdd.Optionalul_CCTrCHList != null)
    			{
    				formatData.BeginIE("ul-CCTrCHList", IeUL_CCTrCHList.GetValueText(ie.Optionaltdd.Optionalul_CCTrCHList));
    				IeUL_CCTrCHList.FormatIE(ie.Optionaltdd.Optionalul_CCTrCHList, formatData, context);
    				formatData.EndIE();
    			}
    			if (ie.Optionaltdd.Optionalul_CCTrCHListToRemove != null)
    			{
    				formatData.BeginIE("ul-CCTrCHListToRemove", IeUL_CCTrCHListToRemove.GetValueText(ie.Optionaltdd.Optionalul_CCTrCHListToRemove));
    				IeUL_CCTrCHListToRemove.FormatIE(ie.Optionaltdd.Optionalul_CCTrCHListToRemove, formatData, context);
    				formatData.EndIE();
    			}
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info ie)
        {
            return "UL_DPCH_Info";
        }
    }
}
