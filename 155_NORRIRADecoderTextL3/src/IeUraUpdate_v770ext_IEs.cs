using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUraUpdate_v770ext_IEs
    {
        /// <summary>
        /// Format IE data into NORRIRA Discoverer text view
        /// </summary>
        /// <param name="ie">IE data</param>
        /// <param name="formatData">IE display and format information</param>
        /// <param name="context">Context of text decoder task</param>
        public static void FormatIE(this Messages.L3.IeUraUpdate_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            #region Child IEs
            if (ie.Optionalsupport_hsdschReception_CellUraPch != null)
            {
                formatData.BeginIE("support-hsdschReception-CellUraPch: true",
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalsupport_hsdschReception_CellUraPch));

                ie.Optionalsupport_hsdschReception_CellUraPch.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalsupport_hsdschReception_CellFach != null)
            {
                formatData.BeginIE("support-hsdschReception-CellFach: true",
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalsupport_hsdschReception_CellFach));

                ie.Optionalsupport_hsdschReception_CellFach.FormatIE(formatData, context);

                formatData.EndIE();
            }
            #endregion Child IEs
        }

        /// <summary>
        /// Return value text of IE data
        /// </summary>
        /// <param name="ie">IE data</param>
        /// <returns>Text of IE value</returns>
        /// <remarks>
        /// Return empty string here in case this IE doesn't have value text but has child IEs.
        /// Return the text of choice or selection in case this IE has one selected child IE.
        /// The following code is applied when this IE has child IEs.
        /// </remarks>
        public static string GetValueText(this Messages.L3.IeUraUpdate_v770ext_IEs ie)
        {
            #region Value
            string ieValue = string.Empty;
            #endregion Value

            return ieValue;
        }

        public static string GetName(this Messages.L3.IeUraUpdate_v770ext_IEs ie)
        {
            return "UraUpdate_v770ext_IEs";
        }
    }
}
