using System;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeUlMapHoActiveAnchorIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoActiveAnchorIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cid", ie.Cid);
            formatData.AddField("uiuc", ie.Uiuc);
            formatData.AddField("extended2Uiuc", ie.Extended2Uiuc);
            formatData.AddField("length", ie.Length);
            formatData.AddField("numberOfHoActAnchorData", ie.numberOfHoActAnchorData);
            String hoActAnchorDataFieldLabel = String.Empty;
            if(ie.HoActAnchorDataList != null)
            {
                formatData.BeginArray("hoActAnchorDataList", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeUlMapHoActAnchorData hoActAnchorData in ie.HoActAnchorDataList)
                {
                    formatData.BeginArrayItem(hoActAnchorDataFieldLabel);
                    formatData.BeginIE(IeUlMapHoActAnchorData.GetName(hoActAnchorData), IeUlMapHoActAnchorData.GetValueText(hoActAnchorData));
                    IeUlMapHoActAnchorData.FormatIE(hoActAnchorData, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoActiveAnchorIe ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoActiveAnchorIe ie)
        {
            return "ie_ul_map_ho_active_anchor_list";
        }

    }
}
