namespace NORRIRA.Decoder.Text.Qualcomm {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePucchConfiguration {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfiguration ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Delta Shift PUCCH", ie.DeltaShift);

            formatData.AddField("n_RB_CQI", ie.n_rb_cqi);

            formatData.AddField("n_CS_AN", ie.n_cs_an);

            formatData.AddField("n1-PUCCH-AN", ie.n1_pucch_an);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfiguration ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfiguration ie) {
            return "PUCCH Configuration";
        }
    }
}
