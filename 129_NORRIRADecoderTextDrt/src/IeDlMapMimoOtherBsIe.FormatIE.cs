using System;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeDlMapMimoOtherBsIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoOtherBsIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("diuc", ie.Diuc);
            formatData.AddField("extended2Diuc", ie.Extended2Diuc);            
            formatData.AddField("length", ie.Length);
            formatData.AddField("segment", ie.Segment);
            formatData.BeginIE(IeBitmap6Type.GetName(ie.UsedSubchanBitmap), IeBitmap6Type.GetValueText(ie.UsedSubchanBitmap));
            IeBitmap6Type.FormatIE(ie.UsedSubchanBitmap, formatData, context);
            formatData.EndIE();
            formatData.AddField("idCell", ie.IdCell);
            formatData.AddField("numRegion", ie.NumRegion);
            formatData.AddField("numberOfDlMapRegionDataBasic", ie.numberOfDlMapRegionDataBasic);
            String dlMapRegionDataBasicFieldLabel = String.Empty;
            if(ie.DlMapRegionDataBasicList != null)
            {
                formatData.BeginArray("dlMapRegionDataBasicList", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataBasic dlMapRegionDataBasic in ie.DlMapRegionDataBasicList)
                {
                    formatData.BeginArrayItem(dlMapRegionDataBasicFieldLabel);
                    formatData.BeginIE(IeDlMapRegionDataBasic.GetName(dlMapRegionDataBasic), IeDlMapRegionDataBasic.GetValueText(dlMapRegionDataBasic));
                    IeDlMapRegionDataBasic.FormatIE(dlMapRegionDataBasic, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoOtherBsIe ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoOtherBsIe ie)
        {
            return "ie_dl_map_mimo_other_bs";
        }

    }
}
