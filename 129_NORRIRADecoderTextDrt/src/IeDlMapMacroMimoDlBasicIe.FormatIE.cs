using System;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeDlMapMacroMimoDlBasicIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroMimoDlBasicIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("diuc", ie.Diuc);
            formatData.AddField("extended2Diuc", ie.Extended2Diuc);
            formatData.AddField("length", ie.Length);
            formatData.AddField("segment", ie.Segment);
            formatData.BeginIE(IeBitmap6Type.GetName(ie.UsedSubchanBitmap), IeBitmap6Type.GetValueText(ie.UsedSubchanBitmap));
            IeBitmap6Type.FormatIE(ie.UsedSubchanBitmap, formatData, context);
            formatData.EndIE();
            formatData.AddField("numRegion", ie.NumRegion);
            formatData.AddField("numberOfDlMapMacroRegionDataBasic", ie.numberOfDlMapMacroRegionDataBasic);
            String dlMapMacroRegionDataBasicFieldLabel = String.Empty;
            if(ie.DlMapMacroRegionDataBasicList != null)
            {
                formatData.BeginArray("dlMapMacroRegionDataBasicList", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapMacroRegionDataBasic dlMapMacroRegionDataBasic in ie.DlMapMacroRegionDataBasicList)
                {
                    formatData.BeginArrayItem(dlMapMacroRegionDataBasicFieldLabel);
                    formatData.BeginIE(IeDlMapMacroRegionDataBasic.GetName(dlMapMacroRegionDataBasic), IeDlMapMacroRegionDataBasic.GetValueText(dlMapMacroRegionDataBasic));
                    IeDlMapMacroRegionDataBasic.FormatIE(dlMapMacroRegionDataBasic, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroMimoDlBasicIe ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroMimoDlBasicIe ie)
        {
            return "ie_dl_map_macro_mimo_dl_basic";
        }

    }
}
