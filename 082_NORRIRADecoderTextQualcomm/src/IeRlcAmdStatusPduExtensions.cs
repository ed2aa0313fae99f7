using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm {
    /// <summary>
    /// Provides support for consistent text formatting of <see cref="IeRlcAmdStatusPduExtensions"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcAmdStatusPduExtensions
    {
        /// <summary>
        /// Prints an IE of type <see cref="IeRlcAmdStatusPduExtensions"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeRlcAmdStatusPduExtensions"/>.</param>
        /// <param name="formatData">Collection that contains the data to be printed.</param>
        /// <param name="context">Context used when building the text strings.</param>
        public static void FormatIE(this Messages.Qualcomm.IeRlcAmdStatusPduExtensions ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            var strArrayItemHeader = string.Empty;

            if (ie.StatusPduExtensions != null)
            {
                formatData.BeginArray(NORRIRA.Decoder.Messages.Text.TextMessages.ArrayNameStatusPduExtensions, string.Empty);
                foreach (var tmp in ie.StatusPduExtensions)
                {
                    formatData.BeginArrayItem(strArrayItemHeader);
                    formatData.BeginIE(tmp.GetName(), tmp.GetValueText());
                    tmp.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value of an IE of type <see cref="IeRlcAmdStatusPduExtensions"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeRlcAmdStatusPduExtensions"/>.</param>
        /// <returns>String representing the value of the specified IE.</returns>
        public static string GetValueText(this Messages.Qualcomm.IeRlcAmdStatusPduExtensions ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of an IE of type <see cref="IeRlcAmdStatusPduExtensions"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeRlcAmdStatusPduExtensions"/>.</param>
        /// <returns>String representing the name of the specified IE.</returns>
        public static string GetName(this Messages.Qualcomm.IeRlcAmdStatusPduExtensions ie)
        {
            return "Status PDU Extensions";
        }
    }
}
