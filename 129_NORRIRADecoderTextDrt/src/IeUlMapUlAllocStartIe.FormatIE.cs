using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeUlMapUlAllocStartIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlAllocStartIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cid", ie.Cid);
            formatData.AddField("uiuc", ie.Uiuc);
            formatData.AddField("extendedUiuc", ie.ExtendedUiuc);
            formatData.AddField("length", ie.Length);
            formatData.AddField("ofdmaSymbolOffset", ie.OfdmaSymbolOffset);
            formatData.AddField("subchannelOffset", ie.SubchannelOffset);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlAllocStartIe ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlAllocStartIe ie)
        {
            return "ie_ul_map_ul_alloc_start";
        }

    }
}
