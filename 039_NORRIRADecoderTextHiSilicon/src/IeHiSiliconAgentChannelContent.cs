using System.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeHiSiliconAgentChannelContent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentChannelContent ie, FormatData formatData, TextDecoderContext context)
        {

            {
                string itemFormatted = string.Format("{0}", ie.ConnectionStatus);
                formatData.AddField("ConnectionStatus", itemFormatted);
            }
            formatData.AddField("Id", ie.Id);
            formatData.AddField("DataChannelPort", ie.DataChannelPort);

            formatData.BeginIE("Name", IeAsciiString_8bit.GetValueText(ie.Name));
            IeAsciiString_8bit.FormatIE(ie.Name, formatData, context);
            formatData.EndIE();


            formatData.BeginIE("Imei", IeAsciiString_8bit.GetValueText(ie.Imei));
            IeAsciiString_8bit.FormatIE(ie.Imei, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentChannelContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentChannelContent ie)
        {
            return "HiSiliconAgentChannel Content";
        }
    }
}
