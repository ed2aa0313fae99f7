using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_RUCCH_Info_TDD128
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_Info_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalt_RUCCH != null)
            {
            string valuePair1 = String.Empty;
            if (ie.Optionalt_RUCCH.t_RUCCH == 0)
            {
                valuePair1 = "ms20"; //ms20(0)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 1)
            {
                valuePair1 = "ms40"; //ms40(1)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 2)
            {
                valuePair1 = "ms60"; //ms60(2)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 3)
            {
                valuePair1 = "ms80"; //ms80(3)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 4)
            {
                valuePair1 = "ms120"; //ms120(4)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 5)
            {
                valuePair1 = "ms160"; //ms160(5)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 6)
            {
                valuePair1 = "ms200"; //ms200(6)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 7)
            {
                valuePair1 = "ms240"; //ms240(7)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 8)
            {
                valuePair1 = "ms280"; //ms280(8)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 9)
            {
                valuePair1 = "ms320"; //ms320(9)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 10)
            {
                valuePair1 = "ms400"; //ms400(10)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 11)
            {
                valuePair1 = "ms500"; //ms500(11)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 12)
            {
                valuePair1 = "ms600"; //ms600(12)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 13)
            {
                valuePair1 = "ms800"; //ms800(13)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 14)
            {
                valuePair1 = "ms1000"; //ms1000(14)
            }
            else if (ie.Optionalt_RUCCH.t_RUCCH == 15)
            {
                valuePair1 = "ms2000"; //ms2000(15)
            }
            else
            {
                valuePair1 = "ERROR Unknown enum";
            }
            
                formatData.AddField("t-RUCCH", valuePair1);
            }
            
            byte? on_RUCCHValue = ie.Optionaln_RUCCH;
            
            if (on_RUCCHValue.HasValue)
            {
                formatData.AddField("n-RUCCH", ie.Optionaln_RUCCH);
            }
            
            if (ie.Optionalt_WAIT != null)
            {
            string valuePair4 = String.Empty;
            if (ie.Optionalt_WAIT.t_WAIT == 0)
            {
                valuePair4 = "everyEDCHTTI"; //everyEDCHTTI(0)
            }
            else if (ie.Optionalt_WAIT.t_WAIT == 1)
            {
                valuePair4 = "ms40"; //ms40(1)
            }
            else if (ie.Optionalt_WAIT.t_WAIT == 2)
            {
                valuePair4 = "ms80"; //ms80(2)
            }
            else if (ie.Optionalt_WAIT.t_WAIT == 3)
            {
                valuePair4 = "ms160"; //ms160(3)
            }
            else if (ie.Optionalt_WAIT.t_WAIT == 4)
            {
                valuePair4 = "ms320"; //ms320(4)
            }
            else if (ie.Optionalt_WAIT.t_WAIT == 5)
            {
                valuePair4 = "ms640"; //ms640(5)
            }
            else if (ie.Optionalt_WAIT.t_WAIT == 6)
            {
                valuePair4 = "ms1000"; //ms1000(6)
            }
            else if (ie.Optionalt_WAIT.t_WAIT == 7)
            {
                valuePair4 = "ms2000"; //ms2000(7)
            }
            else
            {
                valuePair4 = "ERROR Unknown enum";
            }
            
                formatData.AddField("t-WAIT", valuePair4);
            }
            
            if (ie.Optionalt_SI != null)
            {
            string valuePair6 = String.Empty;
            if (ie.Optionalt_SI.t_SI == 0)
            {
                valuePair6 = "everyEDCHTTI"; //everyEDCHTTI(0)
            }
            else if (ie.Optionalt_SI.t_SI == 1)
            {
                valuePair6 = "ms20"; //ms20(1)
            }
            else if (ie.Optionalt_SI.t_SI == 2)
            {
                valuePair6 = "ms40"; //ms40(2)
            }
            else if (ie.Optionalt_SI.t_SI == 3)
            {
                valuePair6 = "ms60"; //ms60(3)
            }
            else if (ie.Optionalt_SI.t_SI == 4)
            {
                valuePair6 = "ms80"; //ms80(4)
            }
            else if (ie.Optionalt_SI.t_SI == 5)
            {
                valuePair6 = "ms160"; //ms160(5)
            }
            else if (ie.Optionalt_SI.t_SI == 6)
            {
                valuePair6 = "ms200"; //ms200(6)
            }
            else
            {
                valuePair6 = "ERROR Unknown enum";
            }
            
                formatData.AddField("t-SI", valuePair6);
            }
            
            byte? oextendedEstimationWindowValue = ie.OptionalextendedEstimationWindow;
            
            if (oextendedEstimationWindowValue.HasValue)
            {
                formatData.AddField("extendedEstimationWindow", ie.OptionalextendedEstimationWindow);
            }
            
            if (ie.Optionale_RUCCH_AccessServiceClass != null)
            {
                formatData.BeginIE("e-RUCCH-AccessServiceClass", IeE_RUCCH_AccessServiceClass.GetValueText(ie.Optionale_RUCCH_AccessServiceClass));
                IeE_RUCCH_AccessServiceClass.FormatIE(ie.Optionale_RUCCH_AccessServiceClass, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionale_RUCCH_PersistenceScalingFactor != null)
            {
                formatData.BeginIE("e-RUCCH-PersistenceScalingFactor", IePersistenceScalingFactorList.GetValueText(ie.Optionale_RUCCH_PersistenceScalingFactor));
                IePersistenceScalingFactorList.FormatIE(ie.Optionale_RUCCH_PersistenceScalingFactor, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalsync_UL_InfoForE_RUCCH != null)
            {
                formatData.BeginIE("sync-UL-InfoForE-RUCCH", IeSYNC_UL_InfoForE_RUCCH.GetValueText(ie.Optionalsync_UL_InfoForE_RUCCH));
                IeSYNC_UL_InfoForE_RUCCH.FormatIE(ie.Optionalsync_UL_InfoForE_RUCCH, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalprach_information != null)
            {
                formatData.BeginIE("prach-information", IePRACH_Information_LCR_List.GetValueText(ie.Optionalprach_information));
                IePRACH_Information_LCR_List.FormatIE(ie.Optionalprach_information, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_Info_TDD128 ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_Info_TDD128 ie)
        {
            return "E_RUCCH_Info_TDD128";
        }



    }
}
