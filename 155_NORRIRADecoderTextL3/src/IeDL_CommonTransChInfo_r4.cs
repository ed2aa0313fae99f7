using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CommonTransChInfo_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CommonTransChInfo_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalsccpch_TFCS != null)
            {
                formatData.BeginIE("sccpch-TFCS", IeTFCS.GetValueText(ie.Optionalsccpch_TFCS));
                IeTFCS.FormatIE(ie.Optionalsccpch_TFCS, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmodeSpecificInfo != null)
            {
                {
                string temp_enum_maxReportedCellsOnRACH = String.Empty;
                if (ie.OptionalmodeSpecificInfo._choice_2 == EnumIeDL_CommonTransChInfo_r4_modeSpecificInfo.fdd)
                {
                    temp_enum_maxReportedCellsOnRACH = "fdd";
                }
                else if (ie.OptionalmodeSpecificInfo._choice_2 == EnumIeDL_CommonTransChInfo_r4_modeSpecificInfo.tdd)
                {
                    temp_enum_maxReportedCellsOnRACH = "tdd";
                }
                else
                {
                    temp_enum_maxReportedCellsOnRACH = "ERROR Unknown choice";
                }
                formatData.AddField("modeSpecificInfo", temp_enum_maxReportedCellsOnRACH);
                if (ie.OptionalmodeSpecificInfo.Optionalfdd != null)
                {
                    if (ie.OptionalmodeSpecificInfo.Optionalfdd.Optionaldl_Parameters != null)
                    {
                        string temp_enum_Optionaldl_Parameters = String.Empty;
                        if (ie.OptionalmodeSpecificInfo.Optionalfdd.Optionaldl_Parameters._choice_4 == EnumIeDL_CommonTransChInfo_r4_modeSpecificInfo_modeSpecificInfo_fdd_dl_Parameters_SEQOF__dl_Parameters.dl_DCH_TFCS)
                        {
                            temp_enum_Optionaldl_Parameters = "dl-DCH-TFCS";
                        }
                        else if (ie.OptionalmodeSpecificInfo.Optionalfdd.Optionaldl_Parameters._choice_4 == EnumIeDL_CommonTransChInfo_r4_modeSpecificInfo_modeSpecificInfo_fdd_dl_Parameters_SEQOF__dl_Parameters.sameAsUL)
                        {
                            temp_enum_Optionaldl_Parameters = "sameAsUL";
                        }
                        else
                        {
                            temp_enum_Optionaldl_Parameters = "ERROR Unknown choice";
                        }
                        formatData.AddField("dl-Parameters", temp_enum_Optionaldl_Parameters);
                        if (ie.OptionalmodeSpecificInfo.Optionalfdd.Optionaldl_Parameters.Optionaldl_DCH_TFCS != null)
                        {
                            if (ie.OptionalmodeSpecificInfo.Optionalfdd.Optionaldl_Parameters.Optionaldl_DCH_TFCS.Optionaltfcs != null)
                            {
                                formatData.BeginIE("tfcs", IeTFCS.GetValueText(ie.OptionalmodeSpecificInfo.Optionalfdd.Optionaldl_Parameters.Optionaldl_DCH_TFCS.Optionaltfcs));
                                IeTFCS.FormatIE(ie.OptionalmodeSpecificInfo.Optionalfdd.Optionaldl_Parameters.Optionaldl_DCH_TFCS.Optionaltfcs, formatData, context);
                                formatData.EndIE();
                            }
                        }
                    }
                }
                if (ie.OptionalmodeSpecificInfo.Optionaltdd != null)
                {
                    if (ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualDL_CCTrCH_InfoList != null)
                    {
                        formatData.BeginIE("individualDL-CCTrCH-InfoList", IeIndividualDL_CCTrCH_InfoList.GetValueText(ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualDL_CCTrCH_InfoList));
                        IeIndividualDL_CCTrCH_InfoList.FormatIE(ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualDL_CCTrCH_InfoList, formatData, context);
                        formatData.EndIE();
                    }
                } 
                }
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CommonTransChInfo_r4 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CommonTransChInfo_r4 ie)
        {
            return "DL_CommonTransChInfo_r4";
        }

    }
#pragma warning restore 1591
}
