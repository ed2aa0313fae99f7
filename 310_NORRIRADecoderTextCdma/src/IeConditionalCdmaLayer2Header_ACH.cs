using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma {

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeConditionalCdmaLayer2Header_ACH {

        /// <summary>
        /// Handler for converting an IeConditionalCdmaLayer2Header_ACH for presentation.
        /// </summary>
        /// <param name="ie">IE being converted.</param>
        /// <param name="formatData">Data containing information about the IE conversion.</param>
        /// <param name="context">Conversion context data that is available to the IE conversion.</param>
        /// <remarks>Implementation is required, because no default is provided.</remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_ACH ie, FormatData formatData, TextDecoderContext context) {

            if (ie.Optionalheader != null) {

                formatData.BeginIE(IeCdmaLayer2Header_ACH.GetName(ie.Optionalheader), IeCdmaLayer2Header_ACH.GetValueText(ie.Optionalheader));
                IeCdmaLayer2Header_ACH.FormatIE(ie.Optionalheader, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Handler for obtaining the value and value alias components of the IeConditionalCdmaLayer2Header_ACH.
        /// </summary>
        /// <param name="ie">IE being asked for the value and value alias.</param>
        /// <returns>The value and value alias of the IE as a string.</returns>
        /// <remarks>If not implemented, only the IE name will be displayed.</remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_ACH ie) {
            return string.Empty;
        }

        /// <summary>
        /// Handler for suppling the printable name for an IeConditionalCdmaLayer2Header_ACH.
        /// </summary>
        /// <param name="ie">IE for which the name is requested.</param>
        /// <returns>The name of the IE as a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_ACH ie) {
            return "Conditional Cdma Layer-2 Header (ACH)";
        }
    }
}
