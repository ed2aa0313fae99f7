using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeDL_InformationPerRL_r7 class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_r7 
    {
        /// <summary>
        /// Creates formatted text from a IeDL_InformationPerRL_r7 class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeDL_InformationPerRL_r7 class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            var struplinkRNCCounterSynchronisationisationInfo = string.Empty;
            if (ie._choice_2 == 0)
            {
                struplinkRNCCounterSynchronisationisationInfo = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                struplinkRNCCounterSynchronisationisationInfo = "tdd";
            }
            else
            {
                struplinkRNCCounterSynchronisationisationInfo = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", struplinkRNCCounterSynchronisationisationInfo);
            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.primaryCPICH_Info, formatData, context);
                formatData.EndIE();
                var strrnc_ID = string.Empty;
                if (ie.Optionalfdd.servingHSDSCH_RL_indicator == 0)
                {
                    strrnc_ID = "False";
                }
                else
                {
                    strrnc_ID = "True";
                }
                formatData.AddField("servingHSDSCH-RL-indicator", strrnc_ID);
                var strrl_Id = string.Empty;
                if (ie.Optionalfdd.servingEDCH_RL_indicator == 0)
                {
                    strrl_Id = "False";
                }
                else
                {
                    strrl_Id = "True";
                }
                formatData.AddField("servingEDCH-RL-indicator", strrl_Id);
            }
            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("tdd", IePrimaryCCPCH_Info_r4.GetValueText(ie.Optionaltdd));
                IePrimaryCCPCH_Info_r4.FormatIE(ie.Optionaltdd, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_dpchInfo != null)
            {
                var strcell_id = string.Empty;
                if (ie.Optionaldl_dpchInfo._choice_4 == 0)
                {
                    strcell_id = "dl-DPCH-InfoPerRL";
                }
                else if (ie.Optionaldl_dpchInfo._choice_4 == 1)
                {
                    strcell_id = "dl-FDPCH-InfoPerRL";
                }
                else
                {
                    strcell_id = "ERROR Unknown choice";
                }
                formatData.AddField("dl-dpchInfo", strcell_id);
                if (ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL != null)
                {
                    formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_r7.GetValueText(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL));
                    IeDL_DPCH_InfoPerRL_r7.FormatIE(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL != null)
                {
                    formatData.BeginIE("dl-FDPCH-InfoPerRL", IeDL_FDPCH_InfoPerRL_r7.GetValueText(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL));
                    IeDL_FDPCH_InfoPerRL_r7.FormatIE(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionale_AGCH_Information != null)
            {
                formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information_r7.GetValueText(ie.Optionale_AGCH_Information));
                IeE_AGCH_Information_r7.FormatIE(ie.Optionale_AGCH_Information, formatData, context);
                formatData.EndIE();
            }
            var strserving_cell = string.Empty;
            if (ie._choice_6 == 0)
            {
                strserving_cell = "fdd";
            }
            else if (ie._choice_6 == 1)
            {
                strserving_cell = "tdd";
            }
            else
            {
                strserving_cell = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo2", strserving_cell);
            if (ie.Optionalfdd_1 != null)
            {
                if (ie.Optionalfdd_1.Optionale_HICH_Info != null)
                {
                    var strrl_Id_1 = string.Empty;
                    if (ie.Optionalfdd_1.Optionale_HICH_Info._choice_8 == 0)
                    {
                        strrl_Id_1 = "e-HICH-Information";
                    }
                    else if (ie.Optionalfdd_1.Optionale_HICH_Info._choice_8 == 1)
                    {
                        strrl_Id_1 = "releaseIndicator";
                    }
                    else
                    {
                        strrl_Id_1 = "ERROR Unknown choice";
                    }
                    formatData.AddField("e-HICH-Info", strrl_Id_1);
                    if (ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information != null)
                    {
                        formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information));
                        IeE_HICH_Information.FormatIE(ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionalfdd_1.Optionale_RGCH_Info != null)
                {
                    var strrl_Id_2 = string.Empty;
                    if (ie.Optionalfdd_1.Optionale_RGCH_Info._choice_10 == 0)
                    {
                        strrl_Id_2 = "e-RGCH-Information";
                    }
                    else if (ie.Optionalfdd_1.Optionale_RGCH_Info._choice_10 == 1)
                    {
                        strrl_Id_2 = "releaseIndicator";
                    }
                    else
                    {
                        strrl_Id_2 = "ERROR Unknown choice";
                    }
                    formatData.AddField("e-RGCH-Info", strrl_Id_2);
                    if (ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                    {
                        formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information));
                        IeE_RGCH_Information.FormatIE(ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
            if (ie.Optionaltdd_1 != null)
            {
                var strrl_Id_3 = string.Empty;
                if (ie.Optionaltdd_1._choice_12 == 0)
                {
                    strrl_Id_3 = "tdd384-tdd768";
                }
                else if (ie.Optionaltdd_1._choice_12 == 1)
                {
                    strrl_Id_3 = "tdd128";
                }
                else
                {
                    strrl_Id_3 = "ERROR Unknown choice";
                }
                formatData.AddField("tdd", strrl_Id_3);
                if (ie.Optionaltdd_1.Optionaltdd384_tdd768 != null)
                {
                    if (ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info != null)
                    {
                        formatData.BeginIE("e-HICH-Info", IeE_HICH_Information_TDD384_768.GetValueText(ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info));
                        IeE_HICH_Information_TDD384_768.FormatIE(ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionaltdd_1.Optionaltdd128 != null)
                {
                    if (ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info != null)
                    {
                        formatData.BeginIE("e-HICH-Info", IeE_HICH_Information_TDD128.GetValueText(ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info));
                        IeE_HICH_Information_TDD128.FormatIE(ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
            if (ie.Optionalcell_id != null)
            {
                formatData.BeginIE("cell-id", IeCellIdentity.GetValueText(ie.Optionalcell_id));
                IeCellIdentity.FormatIE(ie.Optionalcell_id, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeDL_InformationPerRL_r7 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r7 ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeDL_InformationPerRL_r7 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r7 ie)
        {
            return "DL_InformationPerRL_r7";
        }


    }
}
