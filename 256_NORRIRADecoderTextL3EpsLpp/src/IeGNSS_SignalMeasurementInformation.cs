namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Messages.L3EpsLpp;
    using global::NORRIRA.Decoder.Text.SharedUtility;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_SignalMeasurementInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SignalMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss_TOD-msec", IeMeasurementReferenceTime.GetValueText(ie.measurementReferenceTime));
            IeMeasurementReferenceTime.FormatIE(ie.measurementReferenceTime, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("gnss-MeasurementList", IeGNSS_MeasurementList.GetValueText(ie.gnss_MeasurementList));
            IeGNSS_MeasurementList.FormatIE(ie.gnss_MeasurementList, formatData, context);
            formatData.EndIE();
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SignalMeasurementInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SignalMeasurementInformation ie)
        {
            return "GNSS-SignalMeasurementInformation";
        }
    }
}
