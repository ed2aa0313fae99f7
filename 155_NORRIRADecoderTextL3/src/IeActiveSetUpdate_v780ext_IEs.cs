using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    ///  Formatting class for IeActiveSetUpdate_v780ext_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_v780ext_IEs
    {
        /// <summary>
        /// Format of IeActiveSetUpdate_v780ext_IEs
        /// </summary>
        /// <param name="ie">IeActiveSetUpdate_v780ext_IEs object that gives the actual data</param>
        /// <param name="formatData">Object that holds the formatted data </param>
        /// <param name="context">Decoder context used while formatting.</param>

        public static void FormatIE(

	    this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v780ext_IEs ie, 
	    NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

            #region Optional IE Formatting




            #region HS_DSCH_TBSizeTable
            if (ie.Optionalhs_DSCH_TBSizeTable != null)
            {
                var hs_DSCH_TBSizeTable_result = string.Empty;
                hs_DSCH_TBSizeTable_result = string.Format(
                                            "{0}",
                                            HS_DSCH_TBSizeTableTable.Lookup((NORRIRA.Decoder.Messages.L3.HS_DSCH_TBSizeTable)ie.Optionalhs_DSCH_TBSizeTable)
                                            );
                formatData.AddField("hs-DSCH-TBSizeTable", hs_DSCH_TBSizeTable_result);
            }



            #endregion


            #endregion // Optional IE Formatting

        }

        /// <summary>
        /// Retrieves the IEs value text if need be. Typically only used for top level items such as messages.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The string that gives additional information about the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v780ext_IEs ie)
        {
            return string.Empty;

        }


        /// <summary>
        /// Retrieves the name of the IEs value text if need be.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The name of the object </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v780ext_IEs ie)
        {
            return "ActiveSetUpdate_v780ext_IEs";
        }
    }
}
