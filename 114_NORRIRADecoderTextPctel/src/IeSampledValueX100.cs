using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeSampledValueX100.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSampledValueX100
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeSampledValueX100 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalValue != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalValue),
                    String.Format(
                        "Value {0:f2}",
                        ie.OptionalValue.Value / 100.0));
                ie.OptionalValue.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalStdDeviation != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalStdDeviation),
                    String.Format(
                        "Std Deviation {0:f2}",
                        ie.OptionalStdDeviation.Value / 100.0));
                ie.OptionalStdDeviation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMaxValue != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalMaxValue),
                    String.Format(
                        "Max Value {0:f2}",
                        ie.OptionalMaxValue.Value / 100.0));
                ie.OptionalMaxValue.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMinValue != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalMinValue),
                    String.Format(
                        "Min Value {0:f2}",
                        ie.OptionalMinValue.Value / 100.0));
                ie.OptionalMinValue.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalAverageCounter != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalAverageCounter),
                    String.Format(
                        "Average Counter {0:f2}",
                        ie.OptionalAverageCounter.Value / 100.0));
                ie.OptionalAverageCounter.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeSampledValueX100 ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeSampledValueX100 ie)
        {
            return "Sampled Value";
        }
    }
}
