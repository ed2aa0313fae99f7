namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrafficVolumeReportCriteria
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            String str = String.Empty;
            if (ie._choice_2 == 0)
            {
                str = "trafficVolumeReportingCriteria";
            }
            else
            if (ie._choice_2 == 1)
            {
                str = "periodicalReportingCriteria";
            }
            else
            if (ie._choice_2 == 2)
            {
                str = "noReporting";
            }
            else
            {
                str = "ERROR Unknown choice";
            }
            formatData.AddField("TrafficVolumeReportCriteria", str);

            if (ie.OptionaltrafficVolumeReportingCriteria != null)
            {
                formatData.BeginIE("trafficVolumeReportingCriteria", IeTrafficVolumeReportingCriteria.GetValueText(ie.OptionaltrafficVolumeReportingCriteria));
                IeTrafficVolumeReportingCriteria.FormatIE(ie.OptionaltrafficVolumeReportingCriteria, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalperiodicalReportingCriteria != null)
            {
                formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.OptionalperiodicalReportingCriteria));
                IePeriodicalReportingCriteria.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnoReporting != null)
            {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportCriteria ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportCriteria ie)
        {
            return "TrafficVolumeReportCriteria";
        }
    }
}
