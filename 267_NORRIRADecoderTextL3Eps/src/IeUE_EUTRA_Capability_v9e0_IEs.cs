namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_Capability_v9e0_IEs
    {
        public static void FormatIE(this Messages.L3Eps.IeUE_EUTRA_Capability_v9e0_IEs ie,
            Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalrf_Parameters_v9e0 != null)
            {
                formatData.BeginIE(ie.Optionalrf_Parameters_v9e0.GetName(), ie.Optionalrf_Parameters_v9e0.GetValueText());
                ie.Optionalrf_Parameters_v9e0.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE(ie.OptionalnonCriticalExtension.GetName(), ie.OptionalnonCriticalExtension.GetValueText());
                ie.OptionalnonCriticalExtension.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this Messages.L3Eps.IeUE_EUTRA_Capability_v9e0_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeUE_EUTRA_Capability_v9e0_IEs ie)
        {
            return "UE-EUTRA-Capability-v9e0-IEs";
        }
    }
}
