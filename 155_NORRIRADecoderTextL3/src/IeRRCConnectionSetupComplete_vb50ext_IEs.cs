namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetupComplete_vb50ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalconnEstFailInfoAvailable != null)
            {
                formatData.BeginIE("connEstFailInfoAvailable: true", ie.OptionalconnEstFailInfoAvailable.GetValueText());
                ie.OptionalconnEstFailInfoAvailable.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_vb50ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_vb50ext_IEs ie)
        {
            return "RRCConnectionSetupComplete_vb50ext_IEs";
        }
    }
}
