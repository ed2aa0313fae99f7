using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
    /// <summary>
    /// Auto-generated method to convert this message to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AddClockModels {
        /// <summary>
        /// Format the layer 3 message to text using a format string.
        /// Each instance of {X} within the format string is replaced with 
        /// <see cref="IeUE_Positioning_GANSS_AddClockModels.GetValueText"/>.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddClockModels ie, FormatData formatData,
            TextDecoderContext context) {
            if (ie.OptionalnavClockModel != null) {
                formatData.BeginIE("navClockModel", IeNAVclockModel.GetValueText(ie.OptionalnavClockModel));
                IeNAVclockModel.FormatIE(ie.OptionalnavClockModel, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcnavClockModel != null) {
                formatData.BeginIE("cnavClockModel", IeCNAVclockModel.GetValueText(ie.OptionalcnavClockModel));
                IeCNAVclockModel.FormatIE(ie.OptionalcnavClockModel, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalglonassClockModel != null) {
                formatData.BeginIE("glonassClockModel", IeGLONASSclockModel.GetValueText(ie.OptionalglonassClockModel));
                IeGLONASSclockModel.FormatIE(ie.OptionalglonassClockModel, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsbasClockModel != null) {
                formatData.BeginIE("sbasClockModel", IeSBASclockModel.GetValueText(ie.OptionalsbasClockModel));
                IeSBASclockModel.FormatIE(ie.OptionalsbasClockModel, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Return a text description of this type.
        /// </summary>
        /// <param name="ie">The <see cref="IeUE_Positioning_GANSS_AddClockModels"/> to return text description of.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddClockModels ie) {
            string result = string.Empty;
            return result;
        }

        /// <summary>
        /// Return the name of this class.
        /// </summary>
        /// <param name="ie">The <see cref="IeUE_Positioning_GANSS_AddClockModels"/> that will provide the name.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddClockModels ie) {
            return "UE_Positioning_GANSS_AddClockModels";
        }
    }
}
