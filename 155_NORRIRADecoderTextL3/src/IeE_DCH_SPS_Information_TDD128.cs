using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_SPS_Information_TDD128
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_SPS_Information_TDD128 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            System.String outputField = String.Empty;
    		if (ie._choice_2 == 0)
    		{
    			outputField = "continue";
    		}
    		else if (ie._choice_2 == 1)
    		{
    			outputField = "newOperation";
    		}
    		else
    		{
    			outputField = "ERROR Unknown choice";
    		}
    		formatData.AddField("e-dch-SPS-Operation", outputField);
    		if (ie.OptionalnewOperation != null)
    		{
    			formatData.BeginIE("newOperation", IeE_DCH_SPS_NewOperation_TDD128.GetValueText(ie.OptionalnewOperation));
    			IeE_DCH_SPS_NewOperation_TDD128.FormatIE(ie.OptionalnewOperation, formatData, context);
    			formatData.EndIE();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_SPS_Information_TDD128 ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_SPS_Information_TDD128 ie)
        {
            return "E_DCH_SPS_Information_TDD128";
        }
    }
}
