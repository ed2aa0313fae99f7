namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Numerics;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Provides text formatting methods for the IeUE_EUTRA_Capability_v1090_IEs class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_Capability_v1090_IEs
    {
        /// <summary>
        /// Methods to format the top level IE values.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <param name="formatData">View data to be written out.</param>
        /// <param name="context">Decoder context information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1090_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalrf_Parameters_v1090 != null)
            {
                formatData.BeginIE("rf-Parameters-v1090", IeRF_Parameters_v1090.GetValueText(ie.Optionalrf_Parameters_v1090));
                
                IeRF_Parameters_v1090.FormatIE(ie.Optionalrf_Parameters_v1090, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", IeUE_EUTRA_Capability_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                
                IeUE_EUTRA_Capability_v1130_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Methods to get the display value text.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1090_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Methods to get the formatted IE name.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1090_IEs ie)
        {
            return "UE-EUTRA-Capability-v1090-IEs";
        }
    }
}
