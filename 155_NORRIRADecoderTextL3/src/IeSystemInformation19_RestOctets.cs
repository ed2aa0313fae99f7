using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeSystemInformation19_RestOctets
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformation19_RestOctets
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeSystemInformation19_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SI_19_CHANGE_MARK", ie.SI_19_CHANGE_MARK);
            formatData.AddField("SI_19_INDEX", ie.SI_19_INDEX);
            formatData.AddField("SI_19_LAST", ie.SI_19_LAST);
            string CompactNeighborCellParamArrayIndex = string.Empty;
            if(ie.CompactNeighborCellParamArray != null)
            {
                formatData.BeginArray("CompactNeighborCellParamArray", string.Empty);
                foreach (Messages.L3.IeCompactNBCellParams CompactNeighborCellParamArrayItem in ie.CompactNeighborCellParamArray)
                {
                    formatData.BeginArrayItem(CompactNeighborCellParamArrayIndex);
                        formatData.BeginIE(IeCompactNBCellParams.GetName(CompactNeighborCellParamArrayItem), IeCompactNBCellParams.GetValueText(CompactNeighborCellParamArrayItem));
                        IeCompactNBCellParams.FormatIE(CompactNeighborCellParamArrayItem, formatData, context);
                        formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeSystemInformation19_RestOctets ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeSystemInformation19_RestOctets ie)
        {
            return "Rest Octets";
        }
    }
}
