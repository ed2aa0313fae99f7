using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeGenericResponseResult.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGenericResponseResult
    {
        /// <summary>
        /// This method decodes IeGenericResponseResult object.
        /// </summary>
        /// <param name="ie">IeGenericResponseResult object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult ie, FormatData formatData, TextDecoderContext context)
        {
            string Result_value = string.Empty;
            #region ChoiceRange: 0-63 and 64-255
            if (ie.Result < 64)
            {
                Result_value = string.Format("{0} - {1}", ie.Result, Tup.Tables.TupGenericRspResultTable.Lookup(ie.Result));
            }
            else
            {
                Result_value = string.Format("Reserved - {0}", ie.Result);
            }
            #endregion
            formatData.AddField("Result", Result_value);
        }

        /// <summary>
        /// This method gets the formatted string value of the IeGenericResponseResult object.
        /// </summary>
        /// <param name="ie">IeGenericResponseResult object.</param>
        /// <returns>Return the formatted string value of the IeGenericResponseResult object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeGenericResponseResult object.
        /// </summary>
        /// <param name="ie">IeGenericResponseResult object.</param>
        /// <returns>Return the name of the IeGenericResponseResult object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeGenericResponseResult ie)
        {
            return @"Result";
        }
    }
}
