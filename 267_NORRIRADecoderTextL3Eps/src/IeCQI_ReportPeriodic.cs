namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportPeriodic
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic ie, FormatData formatData, TextDecoderContext context)
        {
            string reportType = string.Empty;
            if (ie._choice_2 == 0)
            {
                reportType = "release";
            }
            else if (ie._choice_2 == 1)
            {
                reportType = "setup";
            }
            else
            {
                reportType = "unknown";
            }

            formatData.AddField("cqi-ReportPeriodic", reportType);

            if (ie.Optionalsetup != null)
            {
                formatData.AddField("cqi-PUCCH-ResourceIndex", ie.Optionalsetup.cqi_PUCCH_ResourceIndex);
                formatData.AddField("cqi-pmi-ConfigIndex", ie.Optionalsetup.cqi_pmi_ConfigIndex);
                string wantIdeType = string.Empty;
                if (ie.Optionalsetup._choice_4 == 0)
                {
                    wantIdeType = "normal";
                }
                else if (ie.Optionalsetup._choice_4 == 1)
                {
                    wantIdeType = "extended";
                }
                else
                {
                    wantIdeType = "unknown";
                }

                formatData.AddField("cqi-Format-Indicator-periodic", wantIdeType);

                if (ie.Optionalsetup.OptionalsubbandCQI != null)
                {
                    formatData.AddField("k", ie.Optionalsetup.OptionalsubbandCQI.k);
                }

                if (ie.Optionalsetup.Optionalri_ConfigIndex != null)
                {
                    formatData.AddField("ri-ConfigIndex", ie.Optionalsetup.Optionalri_ConfigIndex);
                }

                string simultaneousAckNackAndCQIFormat3 = string.Empty;
                if (ie.Optionalsetup.simultaneousAckNackAndCQI != 0)
                {
                    simultaneousAckNackAndCQIFormat3 = IeStrings.True;
                }
                else
                {
                    simultaneousAckNackAndCQIFormat3 = IeStrings.False;
                }

                formatData.AddField("simultaneousAckNackAndCQI-Format3", simultaneousAckNackAndCQIFormat3);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic ie)
        {
            return "CQI-ReportPeriodic";
        }
	}
}
