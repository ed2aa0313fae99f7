using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE HandoverToUTRANCommand_v890ext_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_v890ext_IEs
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeHandoverToUTRANCommand_v890ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", NORRIRA.Decoder.Text.L3.IeDL_HSPDSCH_Information_r8_ext.GetValueText( ie.Optionaldl_HSPDSCH_Information) );
                NORRIRA.Decoder.Text.L3.IeDL_HSPDSCH_Information_r8_ext.FormatIE( ie.Optionaldl_HSPDSCH_Information, formatData, context );
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeHandoverToUTRANCommand_v890ext_IEs ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeHandoverToUTRANCommand_v890ext_IEs ie)
        {
            return "HandoverToUTRANCommand_v890ext_IEs";
        }
        #endregion
    }
}
