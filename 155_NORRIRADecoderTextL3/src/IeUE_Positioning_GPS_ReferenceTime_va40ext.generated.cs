namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_ReferenceTime_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_va40ext/*Sequence<Messages.L3.IeUE_Positioning_GPS_ReferenceTime_va40ext>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            //Int, , map Norrira to EMPSL directly
            if (ie.Optionalgps_Week_Cycle_Number != null)
            {
            formatData.AddField("gps-Week-Cycle-Number", ie.Optionalgps_Week_Cycle_Number);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_va40ext/*Sequence<Messages.L3.IeUE_Positioning_GPS_ReferenceTime_va40ext>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_va40ext/*Sequence<Messages.L3.IeUE_Positioning_GPS_ReferenceTime_va40ext>*/ ie)
        {
            return "UE_Positioning_GPS_ReferenceTime_va40ext";
        }

    }
}
