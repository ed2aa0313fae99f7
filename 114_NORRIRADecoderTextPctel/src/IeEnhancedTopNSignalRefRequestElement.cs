using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEnhancedTopNSignalRefRequestElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefRequestElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (null != ie.OptionalMeasurementThreshold) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalMeasurementThreshold), String.Format("Measurement Threshold {0}", ie.OptionalMeasurementThreshold.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalMeasurementThreshold, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalSubBandConfig) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeSubBandConfig.GetName(ie.OptionalSubBandConfig), NORRIRA.Decoder.Text.Pctel.IeSubBandConfig.GetValueText(ie.OptionalSubBandConfig)); NORRIRA.Decoder.Text.Pctel.IeSubBandConfig.FormatIE(ie.OptionalSubBandConfig, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalDataModes) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeDataModeList.GetName(ie.OptionalDataModes), NORRIRA.Decoder.Text.Pctel.IeDataModeList.GetValueText(ie.OptionalDataModes)); NORRIRA.Decoder.Text.Pctel.IeDataModeList.FormatIE(ie.OptionalDataModes, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalOperationalMode) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalOperationalMode), String.Format("Operational Mode {0}", ie.OptionalOperationalMode.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalOperationalMode, formatData, context); formatData.EndIE(); }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefRequestElement ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefRequestElement ie)
        {
            return "Enhanced TopN Signal Ref Request Element";
        }

    }
}
