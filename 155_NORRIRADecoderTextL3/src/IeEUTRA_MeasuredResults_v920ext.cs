using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE EUTRA_MeasuredResults_v920ext
    /// 3GPP 25.331 section 10.3.7.115l.zzb
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_MeasuredResults_v920ext
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeEUTRA_MeasuredResults_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("eutraMeasuredResultList-v920ext", NORRIRA.Decoder.Text.L3.IeEutra_MeasuredResultList_v920ext.GetValueText( ie.eutraMeasuredResultList_v920ext) );
            NORRIRA.Decoder.Text.L3.IeEutra_MeasuredResultList_v920ext.FormatIE( ie.eutraMeasuredResultList_v920ext, formatData, context );
            formatData.EndIE();
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeEUTRA_MeasuredResults_v920ext ie)
        {
            string s = String.Empty;

            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeEUTRA_MeasuredResults_v920ext ie)
        {
            return "EUTRA_MeasuredResults_v920ext";
        }
        #endregion
    }
}
