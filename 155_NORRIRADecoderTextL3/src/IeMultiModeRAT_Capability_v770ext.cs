namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiModeRAT_Capability_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportOfPSHandoverToGAN != null)
            {
                formatData.BeginIE("supportOfPSHandoverToGAN: doesSupportPSHandoverToGAN", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfPSHandoverToGAN));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfPSHandoverToGAN, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v770ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v770ext ie)
        {
            return "MultiModeRAT_Capability_v770ext";
        }
    }
}
