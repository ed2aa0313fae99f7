namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_PositioningCapability_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapability_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_GANSSPositioning_Capability != null)
            {
                formatData.BeginIE("ue-GANSSPositioning-Capability", IeUE_GANSSPositioning_Capability.GetValueText(ie.Optionalue_GANSSPositioning_Capability));
                NORRIRA.Decoder.Text.L3.IeUE_GANSSPositioning_Capability.FormatIE(ie.Optionalue_GANSSPositioning_Capability, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapability_v770ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapability_v770ext ie)
        {
            return "UE_PositioningCapability_v770ext";
        }
    }
}
