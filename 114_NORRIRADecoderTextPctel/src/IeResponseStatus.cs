using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeResponseStatus
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeResponseStatus ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalStatusCode != null)
            {
                string displayUnion = string.Empty;
                if (ie.OptionalStatusCode != null)
                {
                    displayUnion = string.Format("Status Code: {0} ({1})", OptionalStatusCodeTableTable.Lookup((uint)ie.OptionalStatusCode.Value), ie.OptionalStatusCode.Value);
                }
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalStatusCode), displayUnion);
                IeAsn1DerInteger.FormatIE(ie.OptionalStatusCode, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMessage != null)
            {
                formatData.BeginIE(IeAsn1DerPrintableString.GetName(ie.OptionalMessage), IeAsn1DerPrintableString.GetValueText(ie.OptionalMessage));
                IeAsn1DerPrintableString.FormatIE(ie.OptionalMessage, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTimeStamp != null)
            {
                formatData.BeginIE(IeMsgTimestamp.GetName(ie.OptionalTimeStamp), IeMsgTimestamp.GetValueText(ie.OptionalTimeStamp));
                IeMsgTimestamp.FormatIE(ie.OptionalTimeStamp, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeResponseStatus ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeResponseStatus ie)
        {
            return "Response Status";
        }
    }
}
