namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDCP_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDCP_Info ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionallosslessSRNS_RelocSupport != null)
            {
                formatData.BeginIE("losslessSRNS-RelocSupport", IeLosslessSRNS_RelocSupport.GetValueText(ie.OptionallosslessSRNS_RelocSupport));
                ie.OptionallosslessSRNS_RelocSupport.FormatIE(formatData, context);
                formatData.EndIE();
            }

            {
                string parameterString = string.Empty;

                parameterString = string.Format("{0}", PDCP_PDU_HeaderTable.Lookup(ie.pdcp_PDU_Header));
                formatData.AddField("pdcp-PDU-Header", parameterString);
            }

            if (ie.OptionalheaderCompressionInfoList != null)
            {
                formatData.BeginIE("headerCompressionInfoList", IeHeaderCompressionInfoList.GetValueText(ie.OptionalheaderCompressionInfoList));
                ie.OptionalheaderCompressionInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDCP_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDCP_Info ie)
        {
            return "PDCP_Info";
        }
    }
}
