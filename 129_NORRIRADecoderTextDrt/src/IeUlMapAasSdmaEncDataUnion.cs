using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapAasSdmaEncDataUnion
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasSdmaEncDataUnion ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(IeAasSdmaEncodingMode.GetName(ie.determinator), IeAasSdmaEncodingMode.GetValueText(ie.determinator));
            IeAasSdmaEncodingMode.FormatIE(ie.determinator, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeUlMapEncodingDataNoHarq.GetName(ie.NoHarq), IeUlMapEncodingDataNoHarq.GetValueText(ie.NoHarq));
            IeUlMapEncodingDataNoHarq.FormatIE(ie.NoHarq, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeUlMapEncodingDataHarqChase.GetName(ie.HarqChase), IeUlMapEncodingDataHarqChase.GetValueText(ie.HarqChase));
            IeUlMapEncodingDataHarqChase.FormatIE(ie.HarqChase, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeUlMapEncodingDataHarqIr.GetName(ie.HarqIr), IeUlMapEncodingDataHarqIr.GetValueText(ie.HarqIr));
            IeUlMapEncodingDataHarqIr.FormatIE(ie.HarqIr, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeUlMapEncodingDataHarqCcIr.GetName(ie.HarqCcIr), IeUlMapEncodingDataHarqCcIr.GetValueText(ie.HarqCcIr));
            IeUlMapEncodingDataHarqCcIr.FormatIE(ie.HarqCcIr, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasSdmaEncDataUnion ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasSdmaEncDataUnion ie)
        {
            return "ul_map_aas_sdma_encoding_data";
        }
    }
}
