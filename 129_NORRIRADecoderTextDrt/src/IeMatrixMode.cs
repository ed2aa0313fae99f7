using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMatrixMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeMatrixMode ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // MATRIX_MODE
            formatData.AddField("MATRIX_MODE", string.Format("{0} ({1})", ie.MATRIX_MODE, NORRIRA.Decoder.Text.Drt.Tables.MATRIX_MODE_ENUMTable.Lookup(ie.MATRIX_MODE)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeMatrixMode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeMatrixMode ie)
        {
            return "matrix_mode";
        }
    }
}
