using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAP_AICH_ChannelisationCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAP_AICH_ChannelisationCode ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAP_AICH_ChannelisationCode ie)
        {
            string FieldText = string.Empty;

            FieldText = string.Format("{0}", ie.AP_AICH_ChannelisationCode);

            return FieldText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAP_AICH_ChannelisationCode ie)
        {
            return "AP_AICH_ChannelisationCode";
        }
    }
}
