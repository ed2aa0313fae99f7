using NORRIRA.Business;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// This class contains utilities for the data formatting classes.
    /// </summary>
    public sealed class DataUtility
    {
        #region Internal methods

        internal static string GetRTSPText(Messages.Data.IeRTSPHeader ie)
        {
            string rtspText = System.Text.Encoding.ASCII.GetString(ie.Text);

            if (rtspText.Contains(Resources.DoubleNewLine))
            {
                rtspText = rtspText.Substring(
                    0,
                    rtspText.IndexOf(Resources.DoubleNewLine, System.StringComparison.CurrentCulture));
            }

            return rtspText;
        }

        /// <summary>
        /// Format the common fields for an error message.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <param name="formatter">The formatter.</param>
        internal static void FormatDataErrorMessage(ErrorCause error, FormatData formatter)
        {
            if (error != null)
            {
                formatter.AddField(Resources.Error, error.Identity.StringValue());
                formatter.AddField(Resources.ErrorCauseDetails, error.Details);
            }
        }

        #endregion
    }
}
