using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeDlMapStcDlZoneIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapStcDlZoneIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("diuc", ie.Diuc);
            formatData.AddField("extendedDiuc", ie.ExtendedDiuc);
            formatData.AddField("length", ie.Length);
            formatData.AddField("ofdmaSymbolOffset", ie.OfdmaSymbolOffset);
            formatData.BeginIE(IePermutationType3Bits.GetName(ie.Permutation), IePermutationType3Bits.GetValueText(ie.Permutation));
            IePermutationType3Bits.FormatIE(ie.Permutation, formatData, context);
            formatData.EndIE();
            formatData.AddField("useAllSc", ie.UseAllSc);
            formatData.BeginIE(IeStcType.GetName(ie.Stc), IeStcType.GetValueText(ie.Stc));
            IeStcType.FormatIE(ie.Stc, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeMatrixIndType.GetName(ie.MatrixInd), IeMatrixIndType.GetValueText(ie.MatrixInd));
            IeMatrixIndType.FormatIE(ie.MatrixInd, formatData, context);
            formatData.EndIE();
            formatData.AddField("dlPermBase", ie.DlPermBase);
            formatData.AddField("prbsId", ie.PrbsId);
            formatData.BeginIE(IeAmcType.GetName(ie.AmcTypeInfo), IeAmcType.GetValueText(ie.AmcTypeInfo));
            IeAmcType.FormatIE(ie.AmcTypeInfo, formatData, context);
            formatData.EndIE();
            formatData.AddField("midamblePresence", ie.MidamblePresence);            
            formatData.AddField("midambleBoosting", ie.MidambleBoosting);
            formatData.AddField("dedicatedPilots", ie.DedicatedPilots);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapStcDlZoneIe ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapStcDlZoneIe ie)
        {
            return "ie_dl_map_stc_dl_zone";
        }

    }
}
