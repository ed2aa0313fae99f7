using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeGenericSD2.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGenericSD2
    {
        /// <summary>
        /// This method decodes IeGenericSD2 object.
        /// </summary>
        /// <param name="ie">IeGenericSD2 object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeGenericSD2 ie, FormatData formatData, TextDecoderContext context)
        {
            #region OptionalPart: SD2
            string SD2_index = string.Empty;
            if (ie.SD2 != null)
            {
                formatData.BeginArray("SD2", string.Empty);
                foreach (byte item in ie.SD2)
                {
                    byte val = item;
                    SD2_index = string.Format("[{0}]", val);
                    formatData.BeginArrayItem(SD2_index);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
        }

        /// <summary>
        /// This method gets the formatted string value of the IeGenericSD2 object.
        /// </summary>
        /// <param name="ie">IeGenericSD2 object.</param>
        /// <returns>Return the formatted string value of the IeGenericSD2 object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeGenericSD2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeGenericSD2 object.
        /// </summary>
        /// <param name="ie">IeGenericSD2 object.</param>
        /// <returns>Return the name of the IeGenericSD2 object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeGenericSD2 ie)
        {
            return @"SD2";
        }
    }
}
