namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNORRIRA_CELL_BARRED_MODE
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_CELL_BARRED_MODE ie,
                                    FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("mode", "{0}-{1}", ie.mode, CellBarredTypeTable.Lookup(ie.mode));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_CELL_BARRED_MODE ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_CELL_BARRED_MODE ie)
        {
            return "NorriraCellBarredMode";
        }
    }
}
