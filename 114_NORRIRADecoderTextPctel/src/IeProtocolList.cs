using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProtocolList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeProtocolList ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string unionIdText = string.Empty;
            if (ie.Params != null)
            {
                formatData.BeginArray("Params", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Pctel.IeProtocolList.ParamsElement item in ie.Params)
                {
                    formatData.BeginArrayItem(unionIdText);
                    formatData.BeginIE(IeProtocolParams.GetName(item.Param), IeProtocolParams.GetValueText(item.Param));
                    IeProtocolParams.FormatIE(item.Param, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeProtocolList ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeProtocolList ie)
        {
            return "Protocol List";
        }
    }
}
