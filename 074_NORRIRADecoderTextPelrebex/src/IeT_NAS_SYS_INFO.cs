namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_NAS_SYS_INFO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_NAS_SYS_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> $NasSysInfoData
            string strDomain = string.Empty;
            strDomain = string.Format("0x{0:X}", ie.domain);
            formatData.AddField("Domain", strDomain);
            formatData.AddField("Length", ie.len);
            formatData.BeginIE(IeT_NAS_SYS_INFO_ARR.GetName(ie.data), IeT_NAS_SYS_INFO_ARR.GetValueText(ie.data));
            ie.data.FormatIE(formatData, context);
            formatData.EndIE();
            // END: Component -> $NasSysInfoData
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_NAS_SYS_INFO ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_NAS_SYS_INFO ie)
        {
            return "NasSysInfoData";
        }
    }
}
