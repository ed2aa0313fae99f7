using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmClarifyScanResult
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyScanResult ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalStatus), string.Format("Status {0}", StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
                IeAsn1DerInteger.FormatIE(ie.OptionalStatus, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBand != null)
            {
                formatData.BeginIE(IeBandCode.GetName(ie.OptionalBand), IeBandCode.GetValueText(ie.OptionalBand));
                IeBandCode.FormatIE(ie.OptionalBand, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmClarifyBlockList != null)
            {
                formatData.BeginIE(IeGsmClarifyBlockSequence.GetName(ie.OptionalGsmClarifyBlockList), IeGsmClarifyBlockSequence.GetValueText(ie.OptionalGsmClarifyBlockList));
                IeGsmClarifyBlockSequence.FormatIE(ie.OptionalGsmClarifyBlockList, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyScanResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyScanResult ie)
        {
            return "Gsm Clarify Scan Result";
        }
    }
}
