namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Messages.L3EpsLpp;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePeriodicalReportingCriteria
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IePeriodicalReportingCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalreportingAmount != null)
            {
                string reportingamountname;
                if (ie.OptionalreportingAmount == 0)
                {
                    reportingamountname = "ra1";
                }
                else if (ie.OptionalreportingAmount == 1)
                {
                    reportingamountname = "ra2";
                }
                else if (ie.OptionalreportingAmount == 2)
                {
                    reportingamountname = "ra4";
                }
                else if (ie.OptionalreportingAmount == 3)
                {
                    reportingamountname = "ra8";
                }
                else if (ie.OptionalreportingAmount == 4)
                {
                    reportingamountname = "ra16";
                }
                else if (ie.OptionalreportingAmount == 5)
                {
                    reportingamountname = "ra32";
                }
                else if (ie.OptionalreportingAmount == 6)
                {
                    reportingamountname = "ra64";
                }
                else if (ie.OptionalreportingAmount == 7)
                {
                    reportingamountname = "infinity";
                }
                else
                {
                    reportingamountname = "UNDEFINED";
                }
                formatData.AddField("reportingAmount", reportingamountname, new Object[0]);
            }
            string reportinginterval;
            if (ie.reportingInterval == 0)
            {
                reportinginterval = "noPeriodicReporting";
            }
            else if (ie.reportingInterval == 1)
            {
                reportinginterval = "ri0dot25";
            }
            else if (ie.reportingInterval == 2)
            {
                reportinginterval = "ri0dot5";
            }
            else if (ie.reportingInterval == 3)
            {
                reportinginterval = "ri1";
            }
            else if (ie.reportingInterval == 4)
            {
                reportinginterval = "ri2";
            }
            else if (ie.reportingInterval == 5)
            {
                reportinginterval = "ri4";
            }
            else if (ie.reportingInterval == 6)
            {
                reportinginterval = "ri8";
            }
            else if (ie.reportingInterval == 7)
            {
                reportinginterval = "ri16";
            }
            else if (ie.reportingInterval == 8)
            {
                reportinginterval = "ri32";
            }
            else if (ie.reportingInterval == 9)
            {
                reportinginterval = "ri64";
            }
            else
            {
                reportinginterval = "UNDEFINED";
            }
            formatData.AddField("reportingInterval", reportinginterval, new Object[0]);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IePeriodicalReportingCriteria ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IePeriodicalReportingCriteria ie)
        {
            return "PeriodicalReportingCriteria";
        }
    }
}
