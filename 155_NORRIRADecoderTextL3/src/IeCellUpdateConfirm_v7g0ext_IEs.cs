#pragma warning disable 0162, 0219, 0414

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extension class for IeCellUpdateConfirm_v7g0ext_IEs.
    /// This class contains Format method for this type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_v7g0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7g0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // if mimoParameters is present
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_v7g0ext.GetValueText(ie.OptionalmimoParameters));
                IeMIMO_Parameters_v7g0ext.FormatIE(ie.OptionalmimoParameters, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the a representative text value for this IE
        /// </summary>
        /// <returns>A text string representation of this IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7g0ext_IEs ie)
        {
            // Format Value and return it
            return string.Empty;
        }

        /// <summary>
        /// Name this IE
        /// </summary>
        /// <returns>A text string of this IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7g0ext_IEs ie)
        {
            return "CellUpdateConfirm_v7g0ext_IEs";
        }
    }
}
