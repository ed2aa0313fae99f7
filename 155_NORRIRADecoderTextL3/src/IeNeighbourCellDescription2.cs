using System.Linq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbourCellDescription2 {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellDescription2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
formatData.AddField("Multiband reporting", string.Format("({0}) {1}", ie.MultibandReporting, multiBandReportingTable.Lookup(ie.MultibandReporting)));
formatData.AddField("BA IND", ie.baind);
if(ie.OptionalBitmap0 != null)
{
formatData.BeginIE(IeFrequencyList_Bitmap0.GetName(ie.OptionalBitmap0), (object)IeFrequencyList_Bitmap0.GetValueText(ie.OptionalBitmap0));
IeFrequencyList_Bitmap0.FormatIE(ie.OptionalBitmap0, formatData, context);
formatData.EndIE();
}
if(ie.OptionalNotBitmap0 != null)
{
IeFrequencyList_NotBitmap0.FormatIE(ie.OptionalNotBitmap0, formatData, context);
}
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellDescription2 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellDescription2 ie)
        {
            return "Neighbour Cell Description 2";
        }
    }
}
