using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeNccPermitted object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNccPermitted
    {
        /// <summary>
        /// This function formats the IeNccPermitted object.
        /// </summary>
        /// <param name="ie">The IeNccPermitted object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNccPermitted ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb_NccPermitted = new StringBuilder();
            if (ie.NccPermitted != null)
            {
                foreach (byte item_NccPermitted in ie.NccPermitted)
                {
                    sb_NccPermitted.Append(string.Format("{0} ", item_NccPermitted));
                }
            }
            string s_NccPermitted = sb_NccPermitted.ToString();
                        if (ie.NccPermitted != null)
            {
                formatData.BeginArray("NCC permitted values", s_NccPermitted);                formatData.EndArray();
            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeNccPermitted object.
        /// </summary>
        /// <param name="ie">The IeNccPermitted object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNccPermitted ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeNccPermitted object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeNccPermitted object.</param>
        /// <returns>The name of the IeNccPermitted object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNccPermitted ie)
        {
            return "NCC permitted";
        }
    }
}
