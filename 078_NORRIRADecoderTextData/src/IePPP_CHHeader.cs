using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using IE = NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePPP_CHHeader
    {
        public static void FormatIE(this IE.IePPP_CHHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(FormatStringsMobileAll.ChaRef3573_CipIeTedCode, string.Format(FormatStringsDecoderTextData.FmtChaRef5844_IntValue_StringValue, ie.Code, PCM_PPP_CH_CODETable.Lookup(ie.Code)));
            formatData.AddField(FormatStringsMobileAll.ChaRef3574_CipIeTedIdentifier, string.Format(FormatStringsMobileAll.FmtChaRef5845_IntValue, ie.Identifier));

            formatData.AddField(FormatStringsMobileAll.ChaRef3573_CipIeTedLength, ie.Length);

            if (ie.OptionalMessage != null)
            {
                StringBuilder sb = new StringBuilder();

                foreach (byte b in ie.OptionalMessage)
                {
                    sb.Append(string.Format("{0}", (char)b));
                }
                string value = sb.ToString();

                formatData.BeginArray(FormatStringsMobileAll.IEIdHeaRef3303_CipIeTedMessage, value);
                formatData.EndArray();
            }

            if (ie.Optionalother != null)
            {
                formatData.BeginIE(IePPP_CHHeader_Other.GetName(ie.Optionalother), IePPP_CHHeader_Other.GetValueText(ie.Optionalother));
                IePPP_CHHeader_Other.FormatIE(ie.Optionalother, formatData, context);
                formatData.EndIE();
            }

        }
        public static string GetValueText(this IE.IePPP_CHHeader ie)
        {
            return string.Empty;
        }
        public static string GetName(this IE.IePPP_CHHeader ie)
        {
            return FormatStringsMobileAll.IEIdChaRef5706_IePpp_CHHeader;
        }
    }
}
