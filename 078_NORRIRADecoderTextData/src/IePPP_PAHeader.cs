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
    public static class IePPP_PAHeader
    {
        public static void FormatIE(this IE.IePPP_PAHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(FormatStringsMobileAll.ChaRef3573_CipIeTedCode, string.Format(FormatStringsDecoderTextData.FmtChaRef5844_IntValue_StringValue, ie.Code, PCM_PPP_PA_CODETable.Lookup(ie.Code)));
			formatData.AddField(FormatStringsMobileAll.ChaRef3574_CipIeTedIdentifier, string.Format(FormatStringsMobileAll.FmtChaRef5845_IntValue, ie.Identifier));

            formatData.AddField(FormatStringsMobileAll.ChaRef3573_CipIeTedLength, ie.Length);

            if (ie.Optionaldata != null)
            {
                formatData.BeginIE(IeData.GetName(ie.Optionaldata), IeData.GetValueText(ie.Optionaldata));
                IeData.FormatIE(ie.Optionaldata, formatData, context);
                formatData.EndIE();
            }

        }
        public static string GetValueText(this IE.IePPP_PAHeader ie)
        {
            return string.Empty;
        }
        public static string GetName(this IE.IePPP_PAHeader ie)
        {
            return FormatStringsMobileAll.IEIdHeaRef3099_IePpp_PAHeader;
        }
    }
}
