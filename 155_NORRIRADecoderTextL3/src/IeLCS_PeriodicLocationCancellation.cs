using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLCS_PeriodicLocationCancellation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCS_PeriodicLocationCancellation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var data = ie.data;
            
            {
            if (data != null)
            {
            var data__index = string.Empty;
            formatData.BeginArray("data", string.Empty);
            foreach (var data__element in data)
            {
            formatData.BeginArrayItem(data__index);
            if (data__element.OptionalreferenceNumber != null)
            {
            formatData.BeginIE(IeLCS_ReferenceNumber.GetName(data__element.OptionalreferenceNumber), IeLCS_ReferenceNumber.GetValueText(data__element.OptionalreferenceNumber));
                IeLCS_ReferenceNumber.FormatIE(data__element.OptionalreferenceNumber, formatData, context);
            formatData.EndIE();
            }
            if (data__element.Optionalh_gmlc_address != null)
            {
            formatData.BeginIE(IeGSN_Address.GetName(data__element.Optionalh_gmlc_address), IeGSN_Address.GetValueText(data__element.Optionalh_gmlc_address));
                IeGSN_Address.FormatIE(data__element.Optionalh_gmlc_address, formatData, context);
            formatData.EndIE();
            }
            if (data__element.OptionalINVALID != null)
            {
            formatData.AddField("Len", data__element.OptionalINVALID.Len);
            if (data__element.OptionalINVALID.OptionalparameterData != null)
            {
            formatData.BeginIE(IeHexString_8bit.GetName(data__element.OptionalINVALID.OptionalparameterData), IeHexString_8bit.GetValueText(data__element.OptionalINVALID.OptionalparameterData));
                IeHexString_8bit.FormatIE(data__element.OptionalINVALID.OptionalparameterData, formatData, context);
            formatData.EndIE();
            }
            }
            formatData.EndArrayItem();
            }
            formatData.EndArray();
            }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCS_PeriodicLocationCancellation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCS_PeriodicLocationCancellation ie)
        {
            return "LCS Periodic Location Cancellation";
        }
    }
}
