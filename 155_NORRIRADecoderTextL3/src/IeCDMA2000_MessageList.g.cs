using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeCDMA2000_MessageList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCDMA2000_MessageList ie, FormatData formatData, TextDecoderContext context)
        {
            string indexLabel = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("CDMA2000-MessageList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeCDMA2000_Message item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(indexLabel);
                    IeCDMA2000_Message.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCDMA2000_MessageList ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCDMA2000_MessageList ie)
        {
            return "CDMA2000_MessageList";
        }
    }
}
