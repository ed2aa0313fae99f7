namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v780ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v780ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string formatOpt = string.Empty;
            if (ie.Optionalhs_DSCH_TBSizeTable.HasValue)
            {
                formatOpt = string.Empty;
                formatOpt = string.Format("{0}", Tables.HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalhs_DSCH_TBSizeTable.Value));
                formatData.AddField("hs-DSCH-TBSizeTable", formatOpt, new object[0]);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v780ext_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v780ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v780ext_IEs";
        }
    }
}
