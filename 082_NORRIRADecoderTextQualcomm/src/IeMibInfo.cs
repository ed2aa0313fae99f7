namespace NORRIRA.Decoder.Text.Qualcomm {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMibInfo {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMibInfo ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Number of eNodeB Antenna Ports", ie.NumEnodeBAntennaPorts);

            formatData.AddField("PhichDuration", string.Format("{0} - {1}", ie.PhichDuration, PhichDurationsTable.Lookup(ie.PhichDuration)));

            formatData.AddField("PhichResource", string.Format("{0} - {1}", ie.PhichResource, PhichResourcesTable.Lookup(ie.PhichResource)));

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMibInfo ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMibInfo ie) {
            return "MIB Info";
        }
    }
}
