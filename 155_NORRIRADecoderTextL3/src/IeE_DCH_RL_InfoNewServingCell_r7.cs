using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_RL_InfoNewServingCell_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            ie.primaryCPICH_Info.FormatIE(formatData, context);
            formatData.EndIE();

            formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information.GetValueText(ie.e_AGCH_Information));
            ie.e_AGCH_Information.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.OptionalservingGrant != null)
            {
                if (ie.OptionalservingGrant.Optionalvalue != null)
                    formatData.AddField("value", ie.OptionalservingGrant.Optionalvalue);

                string primary_Secondary_GrantSelectorText = string.Empty;
                if (ie.OptionalservingGrant.primary_Secondary_GrantSelector == E_AGCH_Primary_Secondary_Selector.primary)
                    primary_Secondary_GrantSelectorText = "primary";

                else if (ie.OptionalservingGrant.primary_Secondary_GrantSelector == E_AGCH_Primary_Secondary_Selector.secondary)
                    primary_Secondary_GrantSelectorText = "secondary";
                else
                    primary_Secondary_GrantSelectorText = "ERROR Unknown enum";
                formatData.AddField("primary-Secondary-GrantSelector", primary_Secondary_GrantSelectorText, new object[0]);
            }

            if (ie.Optionale_DPCCH_DPCCH_PowerOffset != null)
            {
                formatData.BeginIE("e-DPCCH-DPCCH-PowerOffset", IeE_DPCCH_DPCCH_PowerOffset.GetValueText(ie.Optionale_DPCCH_DPCCH_PowerOffset));
                ie.Optionale_DPCCH_DPCCH_PowerOffset.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalreference_E_TFCIs != null)
            {
                formatData.BeginIE("reference-E-TFCIs", IeE_DPDCH_Reference_E_TFCIList_r7.GetValueText(ie.Optionalreference_E_TFCIs));
                ie.Optionalreference_E_TFCIs.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalpowerOffsetForSchedInfo != null)
                formatData.AddField("powerOffsetForSchedInfo", ie.OptionalpowerOffsetForSchedInfo);

            if (ie.OptionalthreeIndexStepThreshold != null)
                formatData.AddField("threeIndexStepThreshold", ie.OptionalthreeIndexStepThreshold);

            if (ie.OptionaltwoIndexStepThreshold != null)
                formatData.AddField("twoIndexStepThreshold", ie.OptionaltwoIndexStepThreshold);

            if (ie.Optionale_HICH_Information != null)
            {
                formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.Optionale_HICH_Information));
                ie.Optionale_HICH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionale_RGCH_Info != null)
            {
                string _choice_2Text = string.Empty;
                if (ie.Optionale_RGCH_Info._choice_2 == 0)
                    _choice_2Text = "e-RGCH-Information";

                else if (ie.Optionale_RGCH_Info._choice_2 == 1)
                    _choice_2Text = "releaseIndicator";
                else
                    _choice_2Text = "ERROR Unknown choice";
                formatData.AddField("e-RGCH-Info", _choice_2Text, new object[0]);


                // Optional -  (SEQUENCE)
                if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                {
                    formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));
                    ie.Optionale_RGCH_Info.Optionale_RGCH_Information.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell_r7 ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell_r7 ie)
        {
            return "E_DCH_RL_InfoNewServingCell_r7";
        }
    }
}
