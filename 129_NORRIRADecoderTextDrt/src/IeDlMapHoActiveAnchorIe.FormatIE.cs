using System;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeDlMapHoActiveAnchorIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoActiveAnchorIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("diuc", ie.Diuc);
            formatData.AddField("extended2Diuc", ie.Extended2Diuc);
            formatData.AddField("length", ie.Length);
            formatData.AddField("numberOfDlMapHoActAnchorData", ie.numberOfDlMapHoActAnchorData);
            String dlMapHoActAnchorDataFieldLabel = String.Empty;
            if(ie.DlMapHoActAnchorDataList != null)
            {
                formatData.BeginArray("dlMapHoActAnchorDataList", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapHoActAnchorData dlMapHoActAnchorData in ie.DlMapHoActAnchorDataList)
                {
                    formatData.BeginArrayItem(dlMapHoActAnchorDataFieldLabel);
                    formatData.BeginIE(IeDlMapHoActAnchorData.GetName(dlMapHoActAnchorData), IeDlMapHoActAnchorData.GetValueText(dlMapHoActAnchorData));
                    IeDlMapHoActAnchorData.FormatIE(dlMapHoActAnchorData, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoActiveAnchorIe ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoActiveAnchorIe ie)
        {
            return "ie_dl_map_ho_active_anchor_list";
        }

    }
}
