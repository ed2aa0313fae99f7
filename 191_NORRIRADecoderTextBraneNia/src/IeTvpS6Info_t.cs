using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of IeTvpS6Info_t
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpS6Info_t
    {
        /// <summary>
        /// Decoding/analysis of IeTvpS6Info_t
        /// </summary>
        /// <param name="ie">IeTvpS6Info_t object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpS6Info_t ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeLocationAreaIdentification.GetName(ie.Lai), IeLocationAreaIdentification.GetValueText(ie.Lai));
            IeLocationAreaIdentification.FormatIE(ie.Lai, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeNasCellIdentity.GetName(ie.cellIdentity), IeNasCellIdentity.GetValueText(ie.cellIdentity));
            IeNasCellIdentity.FormatIE(ie.cellIdentity, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the formatted text of the value of IeTvpS6Info_t
        /// </summary>
        /// <param name="ie">IeTvpS6Info_t object to get text of value from</param>
        /// <returns>Formatted text of IeTvpS6Info_t value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpS6Info_t ie)
        {
            return string.Empty; // String.Empty if not defined
        }

        /// <summary>
        /// Gets the localized name of IeTvpS6Info_t
        /// </summary>
        /// <param name="ie">IeTvpS6Info_t object to get name of</param>
        /// <returns>Name of IeTvpS6Info_t</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpS6Info_t ie)
        {
            return Resources.SIB6Info;
        }
    }
}
