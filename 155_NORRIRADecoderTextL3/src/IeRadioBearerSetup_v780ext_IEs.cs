using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerSetup_v780ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v780ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string v1;
            if (ie.Optionalhs_DSCH_TBSizeTable != null) {
                v1 = string.Empty;
                v1 = string.Format("{0}", Tables.HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalhs_DSCH_TBSizeTable.Value));
                formatData.AddField("hs-DSCH-TBSizeTable", v1);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v780ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v780ext_IEs ie)
        {
            return "RadioBearerSetup_v780ext_IEs";
        }
    }
}
