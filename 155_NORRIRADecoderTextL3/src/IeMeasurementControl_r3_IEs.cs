namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_r3_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("measurementIdentity", IeMeasurementIdentity.GetValueText(ie.measurementIdentity));
            IeMeasurementIdentity.FormatIE(ie.measurementIdentity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("measurementCommand", IeMeasurementCommand.GetValueText(ie.measurementCommand));
            IeMeasurementCommand.FormatIE(ie.measurementCommand, formatData, context);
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

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r3_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_r3_IEs ie)
        {
            return "MeasurementControl_r3_IEs";
        }
    }
}
