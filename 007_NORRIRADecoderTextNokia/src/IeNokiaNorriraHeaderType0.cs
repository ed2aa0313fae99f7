namespace NORRIRA.Decoder.Text.Nokia
{
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaNorriraHeaderType0
    {
        public static void FormatIE(this Messages.Nokia.IeNokiaNorriraHeaderType0 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("HwModel", string.Format("{0}({1})", ie.hwModel, Tables.NokiaHwModelTable.Lookup(ie.hwModel)));
        }

        public static string GetValueText(this Messages.Nokia.IeNokiaNorriraHeaderType0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Nokia.IeNokiaNorriraHeaderType0 ie)
        {
            return "IeNokiaNorriraHeaderType0";
        }
    }
}
