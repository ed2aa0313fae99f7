namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_2ter
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2ter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-positioning-GANSS-AddNavigationModels", IeUE_Positioning_GANSS_AddNavigationModels.GetValueText(ie.ue_positioning_GANSS_AddNavigationModels));
            IeUE_Positioning_GANSS_AddNavigationModels.FormatIE(ie.ue_positioning_GANSS_AddNavigationModels, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2ter ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_2ter ie)
        {
            return "SysInfoType15_2ter";
        }
    }
}
