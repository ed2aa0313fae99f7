using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma {

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePILOT_REC_2_7_2_3_2_34 {

        /// <summary>
        /// Handler for converting an IePILOT_REC_2_7_2_3_2_34 for presentation.
        /// </summary>
        /// <param name="ie">IE being converted.</param>
        /// <param name="formatData">Data containing information about the IE conversion.</param>
        /// <param name="context">Conversion context data that is available to the IE conversion.</param>
        /// <remarks>Implementation is required, because no default is provided.</remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IePILOT_REC_2_7_2_3_2_34 ie, FormatData formatData, TextDecoderContext context) {

            if (ie.OptionalPILOT_REC_TYPE_000 != null) {

                // Add field for the following field: QOF
                formatData.AddField("QOF", ie.OptionalPILOT_REC_TYPE_000.QOF);

                // Add field for the following field: WALSH_LENGTH
                formatData.AddField("WALSH_LENGTH", ie.OptionalPILOT_REC_TYPE_000.WALSH_LENGTH);

                // Add field for the following field: PILOT_WALSH
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(ie.OptionalPILOT_REC_TYPE_000.PILOT_WALSH), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.OptionalPILOT_REC_TYPE_000.PILOT_WALSH));
                NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.OptionalPILOT_REC_TYPE_000.PILOT_WALSH, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Handler for obtaining the value and value alias components of the IePILOT_REC_2_7_2_3_2_34.
        /// </summary>
        /// <param name="ie">IE being asked for the value and value alias.</param>
        /// <returns>The value and value alias of the IE as a string.</returns>
        /// <remarks>If not implemented, only the IE name will be displayed.</remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IePILOT_REC_2_7_2_3_2_34 ie) {
            return string.Empty;
        }

        /// <summary>
        /// Handler for suppling the printable name for an IePILOT_REC_2_7_2_3_2_34.
        /// </summary>
        /// <param name="ie">IE for which the name is requested.</param>
        /// <returns>The name of the IE as a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IePILOT_REC_2_7_2_3_2_34 ie) {
            return "PILOT_REC";
        }
    }
}
