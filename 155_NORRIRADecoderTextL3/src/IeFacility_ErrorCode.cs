using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_ErrorCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_ErrorCode ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Error code", $"({ie.errorCode}) {NORRIRA.Decoder.Text.L3.Tables.Facility_ErrorCodeTable.Lookup(ie.errorCode)}");
            if (ie.OptionalparameterData != null)
            {
            formatData.BeginIE(IeHexString_8bit.GetName(ie.OptionalparameterData), IeHexString_8bit.GetValueText(ie.OptionalparameterData));
                IeHexString_8bit.FormatIE(ie.OptionalparameterData, formatData, context);
            formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_ErrorCode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_ErrorCode ie)
        {
            return "Error";
        }
    }
}
