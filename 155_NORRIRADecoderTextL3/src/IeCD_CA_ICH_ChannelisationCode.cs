using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCD_CA_ICH_ChannelisationCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCD_CA_ICH_ChannelisationCode ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCD_CA_ICH_ChannelisationCode ie)
        {
            string strValue = string.Empty;
            strValue = string.Format("{0}", (ie.CD_CA_ICH_ChannelisationCode));
            return strValue;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCD_CA_ICH_ChannelisationCode ie)
        {
            return "CD_CA_ICH_ChannelisationCode";
        }
    }
}
