namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSI_IM_Config_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_IM_Config_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("csi_IM_ConfigId_r11", IeCSI_IM_ConfigId_r11.GetValueText(ie.csi_IM_ConfigId_r11));
            IeCSI_IM_ConfigId_r11.FormatIE(ie.csi_IM_ConfigId_r11, formatData, context);
            formatData.EndIE();
            formatData.AddField("resourceConfig_r11", ie.resourceConfig_r11);
            formatData.AddField("subframeConfig_r11", ie.subframeConfig_r11);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_IM_Config_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_IM_Config_r11 ie)
        {
            return "csi_IM_Config_r11";
        }
    }
}
