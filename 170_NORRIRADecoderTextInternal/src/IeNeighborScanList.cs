using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborScanList 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeNeighborScanList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ieSize", ie.ieSize);
            
            string neighborListElementIndex = String.Empty;
            if (ie.NeighborList != null)
            {
                formatData.BeginArray("NeighborList", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Internal.IeNeighborScanList.NeighborListElement neighborListElement in ie.NeighborList)
                {
                    neighborListElementIndex = String.Format("{0}", neighborListElement.arfcn);
                    formatData.BeginArrayItem(neighborListElementIndex);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeNeighborScanList ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeNeighborScanList ie)
        {
            return "NeighborScanList";
        }
    }
}
