using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeScanMode.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanMode
    {
        /// <summary>
        /// This method decodes IeScanMode object.
        /// </summary>
        /// <param name="ie">IeScanMode object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeScanMode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Mode", ie.Mode);

            #region OptionalPart: DATA
            if (ie.OptionalDATA != null)
            {
                formatData.AddField("Identify Cell", ie.OptionalDATA.IdentifyCell);
                formatData.AddField("Delay Time", ie.OptionalDATA.DelayTime);
                formatData.AddField("Number Of Samples", ie.OptionalDATA.NumberOfSamples);
            }
            #endregion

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
        /// This method gets the formatted string value of the IeScanMode object.
        /// </summary>
        /// <param name="ie">IeScanMode object.</param>
        /// <returns>Return the formatted string value of the IeScanMode object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeScanMode ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeScanMode object.
        /// </summary>
        /// <param name="ie">IeScanMode object.</param>
        /// <returns>Return the name of the IeScanMode object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeScanMode ie)
        {
            return @"Scan Mode";
        }
    }
}
