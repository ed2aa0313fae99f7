namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD6
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD6 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalradioFrequencyBandFDD != null)
            {
                string fieldValue = string.Empty;
                fieldValue = string.Format("{0}", Tables.RadioFrequencyBandFDDTable.Lookup(ie.OptionalradioFrequencyBandFDD.Value));
                formatData.AddField("radioFrequencyBandFDD", fieldValue);
            }
            if (ie.OptionalradioFrequencyBandFDD2 != null)
            {
                string fieldValue1 = string.Empty;
                fieldValue1 = string.Format("{0}", Tables.RadioFrequencyBandFDD2Table.Lookup(ie.OptionalradioFrequencyBandFDD2.Value));
                formatData.AddField("radioFrequencyBandFDD2", fieldValue1);
            }
            if (ie.OptionalradioFrequencyBandFDD3 != null)
            {
                string fieldValue2 = string.Empty;
                fieldValue2 = string.Format("{0}", Tables.RadioFrequencyBandFDD3Table.Lookup(ie.OptionalradioFrequencyBandFDD3.Value));
                formatData.AddField("radioFrequencyBandFDD3", fieldValue2);
            }
            if (ie.OptionaladditionalSecondaryCells2 != null)
            {
                string fieldValue3 = string.Empty;
                if (ie.OptionaladditionalSecondaryCells2.additionalSecondaryCells2 == 0)
                {
                    fieldValue3 = "a3";
                }
                else if (ie.OptionaladditionalSecondaryCells2.additionalSecondaryCells2 == 1)
                {
                    fieldValue3 = "a4";
                }
                else if (ie.OptionaladditionalSecondaryCells2.additionalSecondaryCells2 == 2)
                {
                    fieldValue3 = "a5";
                }
                else if (ie.OptionaladditionalSecondaryCells2.additionalSecondaryCells2 == 3)
                {
                    fieldValue3 = "a6";
                }
                else
                {
                    fieldValue3 = "ERROR Unknown enum";
                }
                formatData.AddField("additionalSecondaryCells2", fieldValue3);
            }
            if (ie.OptionalsupportOfULCLTD != null)
            {
                formatData.BeginIE("supportOfULCLTD: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfULCLTD));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfULCLTD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmultiflowCapability != null)
            {
                formatData.BeginIE("multiflowCapability", IeMultiflowPerBandCapability.GetValueText(ie.OptionalmultiflowCapability));
                IeMultiflowPerBandCapability.FormatIE(ie.OptionalmultiflowCapability, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmimo4x4CapabilityBand != null)
            {
                formatData.BeginIE("mimo4x4CapabilityBand: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmimo4x4CapabilityBand));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmimo4x4CapabilityBand, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfULMIMO != null)
            {
                formatData.BeginIE("supportOfULMIMO: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfULMIMO));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfULMIMO, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("measurementCapability5", IeMeasurementCapabilityExt5.GetValueText(ie.measurementCapability5));
            IeMeasurementCapabilityExt5.FormatIE(ie.measurementCapability5, formatData, context);
            formatData.EndIE();
            if (ie.OptionalfreqSpecificCompressedModeForNonContiguous != null)
            {
                formatData.BeginIE("freqSpecificCompressedModeForNonContiguous: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalfreqSpecificCompressedModeForNonContiguous));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalfreqSpecificCompressedModeForNonContiguous, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD6 ie)
        {
            return "UE_RadioAccessCapabBandFDD6";
        }
    }
}
