using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_CommonTransChInfo
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_CommonTransChInfo ie,
            FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltfc_Subset != null)
            {
                formatData.BeginIE("tfc-Subset", IeTFC_Subset.GetValueText(ie.Optionaltfc_Subset));
                IeTFC_Subset.FormatIE(ie.Optionaltfc_Subset, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalprach_TFCS != null)
            {
                formatData.BeginIE("prach-TFCS", IeTFCS.GetValueText(ie.Optionalprach_TFCS));
                IeTFCS.FormatIE(ie.Optionalprach_TFCS, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmodeSpecificInfo != null)
            {
                string strValue = String.Empty;
                if (ie.OptionalmodeSpecificInfo._choice_2 == 0)
                {
                    strValue = "fdd";
                }
                else if (ie.OptionalmodeSpecificInfo._choice_2 == 1)
                {
                    strValue = "tdd";
                }
                else
                {
                    strValue = "ERROR Unknown choice";
                }
                formatData.AddField("modeSpecificInfo", strValue, new object[] {});
                if (ie.OptionalmodeSpecificInfo.Optionalfddul_TFCS != null)
                {
                    formatData.BeginIE("ul-TFCS", IeTFCS.GetValueText(ie.OptionalmodeSpecificInfo.Optionalfddul_TFCS));
                    IeTFCS.FormatIE(ie.OptionalmodeSpecificInfo.Optionalfddul_TFCS, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalmodeSpecificInfo.Optionaltdd != null) && (ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualUL_CCTrCH_InfoList != null))
                {
                    formatData.BeginIE("individualUL-CCTrCH-InfoList", IeIndividualUL_CCTrCH_InfoList.GetValueText(ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualUL_CCTrCH_InfoList));
                    IeIndividualUL_CCTrCH_InfoList.FormatIE(ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualUL_CCTrCH_InfoList, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_CommonTransChInfo ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_CommonTransChInfo ie)
        {
            return "UL_CommonTransChInfo";
        }
    }
    //------------------------------------------------------------------------
}
