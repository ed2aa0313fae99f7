using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapAasSdmaEncDataUnion
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapAasSdmaEncDataUnion ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(IeAasSdmaEncodingMode.GetName(ie.determinator), IeAasSdmaEncodingMode.GetValueText(ie.determinator));
            IeAasSdmaEncodingMode.FormatIE(ie.determinator, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeDlMapEncodingDataNoHarq.GetName(ie.NoHarq), IeDlMapEncodingDataNoHarq.GetValueText(ie.NoHarq));
            IeDlMapEncodingDataNoHarq.FormatIE(ie.NoHarq, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeDlMapEncodingDataHarqChase.GetName(ie.HarqChase), IeDlMapEncodingDataHarqChase.GetValueText(ie.HarqChase));
            IeDlMapEncodingDataHarqChase.FormatIE(ie.HarqChase, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeDlMapEncodingDataHarqIr.GetName(ie.HarqIr), IeDlMapEncodingDataHarqIr.GetValueText(ie.HarqIr));
            IeDlMapEncodingDataHarqIr.FormatIE(ie.HarqIr, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeDlMapEncodingDataHarqCcIr.GetName(ie.HarqCcIr), IeDlMapEncodingDataHarqCcIr.GetValueText(ie.HarqCcIr));
            IeDlMapEncodingDataHarqCcIr.FormatIE(ie.HarqCcIr, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapAasSdmaEncDataUnion ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapAasSdmaEncDataUnion ie)
        {
            return null;
        }
    }
}
