namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v5d0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v5d0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string tempStr;
            if (ie.Optionalpdcp_ROHC_TargetMode.HasValue == true)
            {
                tempStr = string.Empty;
                tempStr = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalpdcp_ROHC_TargetMode.Value));
                formatData.AddField("pdcp-ROHC-TargetMode", tempStr);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v5d0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v5d0ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v5d0ext_IEs";
        }
    }
}
