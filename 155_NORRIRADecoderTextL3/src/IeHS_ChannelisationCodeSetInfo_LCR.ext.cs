using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_ChannelisationCodeSetInfo_LCR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_ChannelisationCodeSetInfo_LCR ie, FormatData formatData, TextDecoderContext context)
        {
            string startCodeValueText = string.Empty;
            startCodeValueText = string.Format("{0}", Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.startCode));
            formatData.AddField("startCode", startCodeValueText);

            string stopCodeValueText = string.Empty;
            stopCodeValueText = string.Format("{0}", Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.stopCode));
            formatData.AddField("stopCode", stopCodeValueText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_ChannelisationCodeSetInfo_LCR ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_ChannelisationCodeSetInfo_LCR ie)
        {
            return "HS_ChannelisationCodeSetInfo_LCR";
        }
    }
}
