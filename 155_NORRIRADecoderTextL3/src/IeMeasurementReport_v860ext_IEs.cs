// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementReport_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmeasuredResults != null)
            {
                formatData.BeginIE("measuredResults", IeMeasuredResults_v860ext.GetValueText(ie.OptionalmeasuredResults));
                IeMeasuredResults_v860ext.FormatIE(ie.OptionalmeasuredResults, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaladditionalMeasuredResults != null)
            {
                formatData.BeginIE("additionalMeasuredResults", IeMeasuredResultsList_v860ext.GetValueText(ie.OptionaladditionalMeasuredResults));
                IeMeasuredResultsList_v860ext.FormatIE(ie.OptionaladditionalMeasuredResults, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaleventResults != null)
            {
                formatData.BeginIE("eventResults", IeEventResults_v860ext.GetValueText(ie.OptionaleventResults));
                IeEventResults_v860ext.FormatIE(ie.OptionaleventResults, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaleutra_MeasuredResults != null)
            {
                formatData.BeginIE("eutra-MeasuredResults", IeEUTRA_MeasuredResults.GetValueText(ie.Optionaleutra_MeasuredResults));
                IeEUTRA_MeasuredResults.FormatIE(ie.Optionaleutra_MeasuredResults, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaleutra_EventResults != null)
            {
                formatData.BeginIE("eutra-EventResults", IeEUTRA_EventResults.GetValueText(ie.Optionaleutra_EventResults));
                IeEUTRA_EventResults.FormatIE(ie.Optionaleutra_EventResults, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v860ext_IEs ie)
        {
            string name = "MeasurementReport_v860ext_IEs";
            return name;
        }
    }
}
