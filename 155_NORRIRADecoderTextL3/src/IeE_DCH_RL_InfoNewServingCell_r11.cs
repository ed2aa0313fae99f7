using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeE_DCH_RL_InfoNewServingCell_r11 class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_RL_InfoNewServingCell_r11 
    {
        /// <summary>
        /// Creates formatted text from a IeE_DCH_RL_InfoNewServingCell_r11 class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeE_DCH_RL_InfoNewServingCell_r11 class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information.GetValueText(ie.e_AGCH_Information));
            IeE_AGCH_Information.FormatIE(ie.e_AGCH_Information, formatData, context);
            formatData.EndIE();

            if (ie.Optionale_ROCH_Information != null)
            {
                formatData.BeginIE("e-ROCH-Information", IeE_ROCH_Information.GetValueText(ie.Optionale_ROCH_Information));
                IeE_ROCH_Information.FormatIE(ie.Optionale_ROCH_Information, formatData, context);
                formatData.EndIE();
            }
            string stradditionalgrant;
            if (ie.OptionalservingGrant != null)
            {
                if (ie.OptionalservingGrant.Optionalvalue != null)
                {
                    formatData.AddField("value", ie.OptionalservingGrant.Optionalvalue);
                }
                stradditionalgrant = string.Empty;
                if (ie.OptionalservingGrant.primary_Secondary_GrantSelector == 0)
                {
                    stradditionalgrant = "primary";
                }
                else if (ie.OptionalservingGrant.primary_Secondary_GrantSelector == 1)
                {
                    stradditionalgrant = "secondary";
                }
                else
                {
                    stradditionalgrant = "ERROR Unknown enum";
                }
                formatData.AddField("primary-Secondary-GrantSelector", stradditionalgrant);
            }
            if (ie.Optionale_DPCCH_DPCCH_PowerOffset != null)
            {
                formatData.BeginIE("e-DPCCH-DPCCH-PowerOffset", IeE_DPCCH_DPCCH_PowerOffset.GetValueText(ie.Optionale_DPCCH_DPCCH_PowerOffset));
                IeE_DPCCH_DPCCH_PowerOffset.FormatIE(ie.Optionale_DPCCH_DPCCH_PowerOffset, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalreference_E_TFCIs != null)
            {
                formatData.BeginIE("reference-E-TFCIs", IeE_DPDCH_Reference_E_TFCIList_r7.GetValueText(ie.Optionalreference_E_TFCIs));
                IeE_DPDCH_Reference_E_TFCIList_r7.FormatIE(ie.Optionalreference_E_TFCIs, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalpowerOffsetForSchedInfo != null)
            {
                formatData.AddField("powerOffsetForSchedInfo", ie.OptionalpowerOffsetForSchedInfo);
            }
            if (ie.OptionalthreeIndexStepThreshold != null)
            {
                formatData.AddField("threeIndexStepThreshold", ie.OptionalthreeIndexStepThreshold);
            }
            if (ie.OptionaltwoIndexStepThreshold != null)
            {
                formatData.AddField("twoIndexStepThreshold", ie.OptionaltwoIndexStepThreshold);
            }
            if (ie.Optionale_HICH_Information != null)
            {
                formatData.BeginIE("e-HICH-Information", IeE_HICH_Information_r11.GetValueText(ie.Optionale_HICH_Information));
                IeE_HICH_Information_r11.FormatIE(ie.Optionale_HICH_Information, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_RGCH_Info != null)
            {
                var strRnc_RadioLinkSetupRequestTDD = string.Empty;
                if (ie.Optionale_RGCH_Info._choice_2 == 0)
                {
                    strRnc_RadioLinkSetupRequestTDD = "e-RGCH-Information";
                }
                else if (ie.Optionale_RGCH_Info._choice_2 == 1)
                {
                    strRnc_RadioLinkSetupRequestTDD = "releaseIndicator";
                }
                else
                {
                    strRnc_RadioLinkSetupRequestTDD = "ERROR Unknown choice";
                }
                formatData.AddField("e-RGCH-Info", strRnc_RadioLinkSetupRequestTDD);
                if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                {
                    formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));
                    IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeE_DCH_RL_InfoNewServingCell_r11 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell_r11 ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeE_DCH_RL_InfoNewServingCell_r11 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell_r11 ie)
        {
            return "E_DCH_RL_InfoNewServingCell_r11";
        }


    }
}
