namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_NavigationModel
    {
        public static void FormatIE(this Messages.L3.IeUE_Positioning_GPS_NavigationModel ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("navigationModelSatInfoList", IeNavigationModelSatInfoList.GetValueText(ie.navigationModelSatInfoList));
            IeNavigationModelSatInfoList.FormatIE(ie.navigationModelSatInfoList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeUE_Positioning_GPS_NavigationModel ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeUE_Positioning_GPS_NavigationModel ie)
        {
            return "UE_Positioning_GPS_NavigationModel";
        }
    }
}
