using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Formatter for IePhysCellIdRangeUTRA_FDDList_r9
    /// </summary>
    /// <generatedoncl />
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IePhysCellIdRangeUTRA_FDDList_r9
    {
        /// <summary>
        /// Formats IePhysCellIdRangeUTRA_FDDList_r9
        /// </summary>
        /// <param name="ie">object to format</param>
        /// <param name="formatData">format output writer</param>
        /// <param name="context">caller context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRangeUTRA_FDDList_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string listItemName = string.Empty;
            // Model as SEQUENCE type
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray(Item_sequence_1Name, string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRangeUTRA_FDD_r9 curEntry in ie._sequence_1)
                {
                    // IePhysCellIdRangeUTRA_FDD_r9 (Sequence)
                    formatData.BeginArrayItem(listItemName);
                    IePhysCellIdRangeUTRA_FDD_r9.FormatIE(curEntry, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Gets value text for IePhysCellIdRangeUTRA_FDDList_r9
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRangeUTRA_FDDList_r9 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets IE name for IePhysCellIdRangeUTRA_FDDList_r9
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>IE name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRangeUTRA_FDDList_r9 ie)
        {
            return IePhysCellIdRangeUTRA_FDDList_r9Name;
        }
    }
}
