namespace NORRIRA.Decoder.Text.Nokia
{
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNorriraNokiaHeader
    {
        public static void FormatIE(this Messages.Nokia.IeNorriraNokiaHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NorriraHeaderType", ie.NorriraHeaderType);
            formatData.BeginIE(IeNokiaNorriraHeaderType0.GetName(ie.NorriraHeader0), IeNokiaNorriraHeaderType0.GetValueText(ie.NorriraHeader0));
            IeNokiaNorriraHeaderType0.FormatIE(ie.NorriraHeader0, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.Nokia.IeNorriraNokiaHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Nokia.IeNorriraNokiaHeader ie)
        {
            return "IeNorriraNokiaHeader";
        }
    }
}
