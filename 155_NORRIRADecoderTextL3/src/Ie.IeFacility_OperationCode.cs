using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeFacility_OperationCode
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_OperationCode
    {
        /// <summary>
        /// Format a value of type IeFacility_OperationCode
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_OperationCode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Operation code", string.Format("({0}) {1}", ie.operationCode, NORRIRA.Decoder.Text.L3.Tables.Facility_OperationCodeTable.Lookup(ie.operationCode)));

            // (BEGIN-CSHARP-STATEMENT)
            //
            // Determine which ie sequence union to use
            //
            if (ie.Optionalarg != null)
            {
                // Format Sequence1
                // NAME:= OptionalARG
                formatData.BeginIE(IeLCS_MOLRArg.GetName(ie.Optionalarg), IeLCS_MOLRArg.GetValueText(ie.Optionalarg)); IeLCS_MOLRArg.FormatIE(ie.Optionalarg, formatData, context); formatData.EndIE();
            }
            if (ie.Optionalnotification != null)
            {
                // Format Sequence2
                // NAME:= OptionalLCS-LocationNotification
                formatData.BeginIE(IeLCS_LocationNotification.GetName(ie.Optionalnotification), IeLCS_LocationNotification.GetValueText(ie.Optionalnotification)); IeLCS_LocationNotification.FormatIE(ie.Optionalnotification, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalareaEventRequestArg != null)
            {
                // Format Sequence3
                // NAME:= OptionalAreaEventRequestArg
                formatData.BeginIE(IeLCS_AreaEventRequestArg.GetName(ie.OptionalareaEventRequestArg), IeLCS_AreaEventRequestArg.GetValueText(ie.OptionalareaEventRequestArg)); IeLCS_AreaEventRequestArg.FormatIE(ie.OptionalareaEventRequestArg, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalareaEventReportArg != null)
            {
                // Format Sequence4
                // NAME:= OptionalAreaEventReportArg
                formatData.BeginIE(IeLCS_AreaEventReport.GetName(ie.OptionalareaEventReportArg), IeLCS_AreaEventReport.GetValueText(ie.OptionalareaEventReportArg)); IeLCS_AreaEventReport.FormatIE(ie.OptionalareaEventReportArg, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalareaEventCancellationArg != null)
            {
                // Format Sequence5
                // NAME:= OptionalAreaEventCancellationArg
                formatData.BeginIE(IeLCS_AreaEventCancellation.GetName(ie.OptionalareaEventCancellationArg), IeLCS_AreaEventCancellation.GetValueText(ie.OptionalareaEventCancellationArg)); IeLCS_AreaEventCancellation.FormatIE(ie.OptionalareaEventCancellationArg, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalperiodicLocationRequestArg != null)
            {
                // Format Sequence6
                // NAME:= OptionalPeriodicLocationRequestArg
                formatData.BeginIE(IeLCS_PeriodicLocationRequest.GetName(ie.OptionalperiodicLocationRequestArg), IeLCS_PeriodicLocationRequest.GetValueText(ie.OptionalperiodicLocationRequestArg)); IeLCS_PeriodicLocationRequest.FormatIE(ie.OptionalperiodicLocationRequestArg, formatData, context); formatData.EndIE();
            }
            if (ie.OptionallocationUpdateArg != null)
            {
                // Format Sequence7
                // NAME:= OptionalLocationUpdateArg
                formatData.BeginIE(IeLCS_LocationUpdate.GetName(ie.OptionallocationUpdateArg), IeLCS_LocationUpdate.GetValueText(ie.OptionallocationUpdateArg)); IeLCS_LocationUpdate.FormatIE(ie.OptionallocationUpdateArg, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalperiodicLocationCancellationArg != null)
            {
                // Format Sequence8
                // NAME:= OptionalPeriodicLocationCancellationArg
                formatData.BeginIE(IeLCS_PeriodicLocationCancellation.GetName(ie.OptionalperiodicLocationCancellationArg), IeLCS_PeriodicLocationCancellation.GetValueText(ie.OptionalperiodicLocationCancellationArg)); IeLCS_PeriodicLocationCancellation.FormatIE(ie.OptionalperiodicLocationCancellationArg, formatData, context); formatData.EndIE();
            }
            if (ie.OptionalparameterData != null)
            {
                // Format Sequence9
                // NAME:= OptionalParameterData
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.OptionalparameterData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.OptionalparameterData)); NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.OptionalparameterData, formatData, context); formatData.EndIE();
            }
            // (END-CSHARP-STATEMENT)
        }

        /// <summary>
        /// Get a value string for the ie IeFacility_OperationCode
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_OperationCode ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeFacility_OperationCode
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_OperationCode ie)
        {
            return "Operation";
        }
    }
}
