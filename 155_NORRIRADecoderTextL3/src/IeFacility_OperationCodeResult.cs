using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_OperationCodeResult
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_OperationCodeResult ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Operation code result", $"({ie.operationCode}) {NORRIRA.Decoder.Text.L3.Tables.Facility_OperationCodeTable.Lookup(ie.operationCode)}");
            if (ie.Optionalnotification != null)
            {
            formatData.BeginIE(IeLocationNotificationRes.GetName(ie.Optionalnotification), IeLocationNotificationRes.GetValueText(ie.Optionalnotification));
                IeLocationNotificationRes.FormatIE(ie.Optionalnotification, formatData, context);
            formatData.EndIE();
            }
            if (ie.Optionalres != null)
            {
            formatData.BeginIE(IeLCS_MOLRRes.GetName(ie.Optionalres), IeLCS_MOLRRes.GetValueText(ie.Optionalres));
                IeLCS_MOLRRes.FormatIE(ie.Optionalres, formatData, context);
            formatData.EndIE();
            }
            if (ie.OptionalperiodicLocationRequestRes != null)
            {
            formatData.BeginIE(IeLCS_PeriodicLocationRequestRes.GetName(ie.OptionalperiodicLocationRequestRes), IeLCS_PeriodicLocationRequestRes.GetValueText(ie.OptionalperiodicLocationRequestRes));
                IeLCS_PeriodicLocationRequestRes.FormatIE(ie.OptionalperiodicLocationRequestRes, formatData, context);
            formatData.EndIE();
            }
            if (ie.OptionallocationUpdateres != null)
            {
            formatData.BeginIE(IeLCS_LocationUpdateRes.GetName(ie.OptionallocationUpdateres), IeLCS_LocationUpdateRes.GetValueText(ie.OptionallocationUpdateres));
                IeLCS_LocationUpdateRes.FormatIE(ie.OptionallocationUpdateres, formatData, context);
            formatData.EndIE();
            }
            if (ie.OptionalunstructuredSSrequest != null)
            {
            formatData.BeginIE(IeUnstructuredSSrequest.GetName(ie.OptionalunstructuredSSrequest), IeUnstructuredSSrequest.GetValueText(ie.OptionalunstructuredSSrequest));
                IeUnstructuredSSrequest.FormatIE(ie.OptionalunstructuredSSrequest, formatData, context);
            formatData.EndIE();
            }
            if (ie.OptionalparameterData != null)
            {
            formatData.BeginIE(IeHexString_8bit.GetName(ie.OptionalparameterData), IeHexString_8bit.GetValueText(ie.OptionalparameterData));
                IeHexString_8bit.FormatIE(ie.OptionalparameterData, formatData, context);
            formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_OperationCodeResult ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_OperationCodeResult ie)
        {
            return "Operation Result";
        }
    }
}
