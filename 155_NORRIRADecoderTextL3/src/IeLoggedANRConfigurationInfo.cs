using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedANRConfigurationInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedANRConfigurationInfo ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string fValue = string.Empty; // temporary holder for field value

            {
                if (ie.loggingDuration == 0)
                {
                    fValue = "min10";
                }
                else if (ie.loggingDuration == 1)
                {
                    fValue = "min30";
                }
                else if (ie.loggingDuration == 2)
                {
                    fValue = "hr1";
                }
                else if (ie.loggingDuration == 3)
                {
                    fValue = "spare2";
                }
                else if (ie.loggingDuration == 4)
                {
                    fValue = "spare1";
                }
                else 
                {
                    fValue = "ERROR Unknown enum"; 
                }
                
                formatData.AddField("loggingDuration", fValue);
            }
            if (ie.OptionalintraUTRAANR != null)
            {
                formatData.BeginIE("intraUTRAANR", IeIntraUTRAANR.GetValueText(ie.OptionalintraUTRAANR));

                IeIntraUTRAANR.FormatIE(ie.OptionalintraUTRAANR, formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionalinterRATANRforEUTRAIndicator != null)
            {
                formatData.BeginIE("interRATANRforEUTRAIndicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalinterRATANRforEUTRAIndicator));

                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalinterRATANRforEUTRAIndicator, formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionalinterRATANRforGSMIndicator != null)
            {
                formatData.BeginIE("interRATANRforGSMIndicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalinterRATANRforGSMIndicator));

                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalinterRATANRforGSMIndicator, formatData, context);

                formatData.EndIE();
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedANRConfigurationInfo ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedANRConfigurationInfo ie)
        {
            return "LoggedANRConfigurationInfo";

        }
    }
}
