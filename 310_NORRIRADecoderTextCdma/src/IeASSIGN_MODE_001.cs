#region Using Directives

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

#endregion Using Directives

namespace NORRIRA.Decoder.Text.Cdma {

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeASSIGN_MODE_001 {

        /// <summary>
        /// Handler for converting an IeASSIGN_MODE_001 for presentation.
        /// </summary>
        /// <param name="ie">IE being converted.</param>
        /// <param name="formatData">Data containing information about the IE conversion.</param>
        /// <param name="context">Conversion context data that is available to the IE conversion.</param>
        /// <remarks>Implementation is required, because no default is provided.</remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_001 ie, FormatData formatData, TextDecoderContext context) {

            // Add field for the following field: RESPOND
            formatData.AddField("RESPOND", ie.RESPOND);

            // Add field for the following field: FREQ_INCL
            formatData.AddField("FREQ_INCL", ie.FREQ_INCL);

            if (ie.OptionalINCL_FREQ_INCL_DATA != null) {

                // Add field for the following field: BAND_CLASS
                formatData.AddField("BAND_CLASS", ie.OptionalINCL_FREQ_INCL_DATA.BAND_CLASS);

                // Add field for the following field: CDMA_FREQ
                formatData.AddField("CDMA_FREQ", ie.OptionalINCL_FREQ_INCL_DATA.CDMA_FREQ);
            }

            // Add field for the following field: NUM_PILOTS
            formatData.AddField("NUM_PILOTS", ie.NUM_PILOTS);

            string displayString = string.Empty;
            if (ie.PILOT_PN_ARRAY != null) {
                formatData.BeginArray("PILOT_PN_ARRAY", string.Empty);
                foreach (ushort piPnArrayItem in ie.PILOT_PN_ARRAY) {
                    displayString = string.Format("{0}", piPnArrayItem);
                    formatData.BeginArrayItem(displayString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // Add field for the following field: RESERVED
            formatData.BeginIE("RESERVED", NORRIRA.Decoder.Text.SharedUtility.IeSkipUntilOctetBoundary.GetValueText(ie.RESERVED));
            NORRIRA.Decoder.Text.SharedUtility.IeSkipUntilOctetBoundary.FormatIE(ie.RESERVED, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Handler for obtaining the value and value alias components of the IeASSIGN_MODE_001.
        /// </summary>
        /// <param name="ie">IE being asked for the value and value alias.</param>
        /// <returns>The value and value alias of the IE as a string.</returns>
        /// <remarks>If not implemented, only the IE name will be displayed.</remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_001 ie) {
            return string.Empty;
        }

        /// <summary>
        /// Handler for suppling the printable name for an IeASSIGN_MODE_001.
        /// </summary>
        /// <param name="ie">IE for which the name is requested.</param>
        /// <returns>The name of the IE as a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_001 ie) {
            return "Assign_Mode=001";
        }
    }
}
