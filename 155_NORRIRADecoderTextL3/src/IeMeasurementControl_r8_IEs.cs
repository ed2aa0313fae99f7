// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r8_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("measurementIdentity", IeMeasurementIdentity.GetValueText(ie.measurementIdentity));
            IeMeasurementIdentity.FormatIE(ie.measurementIdentity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("measurementCommand", IeMeasurementCommand_r8.GetValueText(ie.measurementCommand));
            IeMeasurementCommand_r8.FormatIE(ie.measurementCommand, formatData, context);
            formatData.EndIE();

            if (ie.OptionalmeasurementReportingMode != null)
            {
                formatData.BeginIE("measurementReportingMode", IeMeasurementReportingMode.GetValueText(ie.OptionalmeasurementReportingMode));
                IeMeasurementReportingMode.FormatIE(ie.OptionalmeasurementReportingMode, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaladditionalMeasurementList != null)
            {
                formatData.BeginIE("additionalMeasurementList", IeAdditionalMeasurementID_List.GetValueText(ie.OptionaladditionalMeasurementList));
                IeAdditionalMeasurementID_List.FormatIE(ie.OptionaladditionalMeasurementList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldpch_CompressedModeStatusInfo != null)
            {
                formatData.BeginIE("dpch-CompressedModeStatusInfo", IeDPCH_CompressedModeStatusInfo.GetValueText(ie.Optionaldpch_CompressedModeStatusInfo));
                IeDPCH_CompressedModeStatusInfo.FormatIE(ie.Optionaldpch_CompressedModeStatusInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r8_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r8_IEs ie)
        {
            string name = "MeasurementControl_r8_IEs";
            return name;
        }
    }
}
