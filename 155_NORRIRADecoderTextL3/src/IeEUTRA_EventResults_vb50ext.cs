using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region IeEUTRA_EventResults_vb50ext
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_EventResults_vb50ext
    {
        #region Public Static Methods

        /// <summary>
        /// Format the specified IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">User can specify the format type he needs from the following: 
        ///         0: Simple: each info text is displayed separately, including IE name and IE value
        ///         1: Detail: each info text is displayed separately, including IE name, IE value and all the inner level info 
        ///         2: Xml: each info text is in XML format, including all the inner level info</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResults_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            // Write the eutra-EventResultsList
            formatData.BeginIE("eutra-EventResultsList", IeEUTRA_EventResultList_vb50ext.GetValueText(ie.eutra_EventResultsList));
            IeEUTRA_EventResultList_vb50ext.FormatIE(ie.eutra_EventResultsList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResults_vb50ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResults_vb50ext ie)
        {
            return "EUTRA_EventResults_vb50ext";
        }

        #endregion
    }
    #endregion
}
