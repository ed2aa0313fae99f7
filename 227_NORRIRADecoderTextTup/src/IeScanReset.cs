using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeScanReset.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanReset
    {
        /// <summary>
        /// This method decodes IeScanReset object.
        /// </summary>
        /// <param name="ie">IeScanReset object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeScanReset ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);

            #region OptionalPart: Error
            string Error_index = string.Empty;
            if (ie.OptionalError != null)
            {
                formatData.BeginArray("Error", string.Empty);
                foreach (byte item in ie.OptionalError)
                {
                    byte val = item;
                    Error_index = string.Format("[{0}]", val);
                    formatData.BeginArrayItem(Error_index);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
        }

        /// <summary>
        /// This method gets the formatted string value of the IeScanReset object.
        /// </summary>
        /// <param name="ie">IeScanReset object.</param>
        /// <returns>Return the formatted string value of the IeScanReset object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeScanReset ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeScanReset object.
        /// </summary>
        /// <param name="ie">IeScanReset object.</param>
        /// <returns>Return the name of the IeScanReset object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeScanReset ie)
        {
            return @"Scan Reset";
        }
    }
}
