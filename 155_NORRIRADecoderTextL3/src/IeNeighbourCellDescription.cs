namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for IeNeighbourCellDescription.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbourCellDescription
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellDescription ie, FormatData formatData,
            TextDecoderContext context)
        {

            formatData.AddField("EXT IND", string.Format("({0}) {1}", ie.extind, extindTable.Lookup(ie.extind)));
            formatData.AddField("BA IND", ie.baind);

            if (ie.OptionalBitmap0 != null)
            {
                formatData.BeginIE(IeFrequencyList_Bitmap0.GetName(ie.OptionalBitmap0), IeFrequencyList_Bitmap0.GetValueText(ie.OptionalBitmap0));
                IeFrequencyList_Bitmap0.FormatIE(ie.OptionalBitmap0, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalNotBitmap0 != null)
            {
                IeFrequencyList_NotBitmap0.FormatIE(ie.OptionalNotBitmap0, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellDescription ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellDescription ie)
        {
            return "Neighbour Cell Description";
        }

    }
}
