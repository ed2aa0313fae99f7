using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterRATCell {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterRATCell ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalinterRATCellID != null) {
                formatData.BeginIE("interRATCellID", IeInterRATCellID.GetValueText(ie.OptionalinterRATCellID));
                ie.OptionalinterRATCellID.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string list_choice_2 = String.Empty;
            if (ie._choice_2 == 0) {
                list_choice_2 = "gsm";
            } else if (ie._choice_2 == 1) {
                list_choice_2 = "is-2000";
            } else if (ie._choice_2 == 2) {
                list_choice_2 = "absent";
            } else if (ie._choice_2 == 3) {
                list_choice_2 = "spare1";
            } else {
                list_choice_2 = "ERROR Unknown choice";
            }
            formatData.AddField("technologySpecificInfo",list_choice_2);
            if (ie.Optionalgsm != null) {
                if (ie.Optionalgsm.OptionalcellSelectionReselectionInfo != null) {
                    formatData.BeginIE("cellSelectionReselectionInfo", IeCellSelectReselectInfoSIB_11_12.GetValueText(ie.Optionalgsm.OptionalcellSelectionReselectionInfo));
                    ie.Optionalgsm.OptionalcellSelectionReselectionInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE("interRATCellIndividualOffset", IeInterRATCellIndividualOffset.GetValueText(ie.Optionalgsm.interRATCellIndividualOffset));
                ie.Optionalgsm.interRATCellIndividualOffset.FormatIE(formatData, context);
                formatData.EndIE();

                formatData.BeginIE("bsic", IeBSIC.GetValueText(ie.Optionalgsm.bsic));
                ie.Optionalgsm.bsic.FormatIE(formatData, context);
                formatData.EndIE();

                string ref_value_frequency_band = string.Empty;
                ref_value_frequency_band = string.Format("{0}",Tables.Frequency_BandTable.Lookup(ie.Optionalgsm.frequency_band));
                formatData.AddField("frequency-band", ref_value_frequency_band);

                formatData.BeginIE("bcch-ARFCN", IeBCCH_ARFCN.GetValueText(ie.Optionalgsm.bcch_ARFCN));
                ie.Optionalgsm.bcch_ARFCN.FormatIE(formatData, context);
                formatData.EndIE();

            }

            if (ie.Optionalis_2000is_2000SpecificMeasInfo != null) {
                string ref_value_is_2000SpecificMeasInfo = string.Empty;
                ref_value_is_2000SpecificMeasInfo = string.Format("{0}",Tables.IS_2000SpecificMeasInfoTable.Lookup(ie.Optionalis_2000is_2000SpecificMeasInfo.Value));
                formatData.AddField("is-2000SpecificMeasInfo", ref_value_is_2000SpecificMeasInfo);
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterRATCell ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterRATCell ie) {
            return "NewInterRATCell";
        }

    }
}
