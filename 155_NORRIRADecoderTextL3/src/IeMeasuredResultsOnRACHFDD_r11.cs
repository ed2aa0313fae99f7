using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeMeasuredResultsOnRACHFDD_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACHFDD_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string val;
                val = string.Empty;
                if (ie._choice_2 ==  0)
                {
                    val = "cpich-Ec-N0";
                }
                else if (ie._choice_2 ==  1)
                {
                    val = "cpich-RSCP";
                }
                else if (ie._choice_2 ==  2)
                {
                    val = "pathloss";
                }
                else if (ie._choice_2 ==  3)
                {
                    val = "spare";
                }
                else
                {
                    val = "ERROR Unknown choice";
                }

                formatData.AddField("measurementQuantity", val);
            }

            if (ie.Optionalcpich_Ec_N0 != null) 
            {
                formatData.BeginIE("cpich-Ec-N0", IeCPICH_Ec_N0.GetValueText(ie.Optionalcpich_Ec_N0));
                IeCPICH_Ec_N0.FormatIE(ie.Optionalcpich_Ec_N0, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionalcpich_RSCP != null) 
            {
                formatData.BeginIE("cpich-RSCP", IeCPICH_RSCP.GetValueText(ie.Optionalcpich_RSCP));
                IeCPICH_RSCP.FormatIE(ie.Optionalcpich_RSCP, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionalpathloss != null) 
            {
                formatData.BeginIE("pathloss", IePathloss.GetValueText(ie.Optionalpathloss));
                IePathloss.FormatIE(ie.Optionalpathloss, formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalmeasuredResultsUsedFreq != null) 
            {
                formatData.BeginIE("measuredResultsUsedFreq", IeMonitoredCellRACH_ListFDD_r11.GetValueText(ie.OptionalmeasuredResultsUsedFreq));
                IeMonitoredCellRACH_ListFDD_r11.FormatIE(ie.OptionalmeasuredResultsUsedFreq, formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalmeasuredResultsNonUsedFreq != null) 
            {
                formatData.BeginIE("measuredResultsNonUsedFreq", IeMeasuredResultsOnRACHinterFreq.GetValueText(ie.OptionalmeasuredResultsNonUsedFreq));
                IeMeasuredResultsOnRACHinterFreq.FormatIE(ie.OptionalmeasuredResultsNonUsedFreq, formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalmeasuredResultsEUTRAFreq != null) 
            {
                formatData.BeginIE("measuredResultsEUTRAFreq", IeMeasuredResultsOnRACH_EUTRAFreq.GetValueText(ie.OptionalmeasuredResultsEUTRAFreq));
                IeMeasuredResultsOnRACH_EUTRAFreq.FormatIE(ie.OptionalmeasuredResultsEUTRAFreq, formatData, context);

                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACHFDD_r11 ie)
        {
            return string.Empty;

        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACHFDD_r11 ie)
       { 
            return @"MeasuredResultsOnRACHFDD_r11";
       }
    }
}
