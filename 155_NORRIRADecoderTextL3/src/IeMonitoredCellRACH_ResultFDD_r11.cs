using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Monitored Cell RACH Result FDD
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMonitoredCellRACH_ResultFDD_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_ResultFDD_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalsfn_SFN_ObsTimeDifference != null)
            {
                formatData.BeginIE("sfn-SFN-ObsTimeDifference", IeSFN_SFN_ObsTimeDifference.GetValueText(ie.Optionalsfn_SFN_ObsTimeDifference));
                IeSFN_SFN_ObsTimeDifference.FormatIE(ie.Optionalsfn_SFN_ObsTimeDifference, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
            formatData.EndIE();
            string tmp__05AD1 = string.Empty;
            if (ie._choice_2 == 0)
            {
                tmp__05AD1 = "cpich-Ec-N0";
            }
            else if (ie._choice_2 == 1)
            {
                tmp__05AD1 = "cpich-RSCP";
            }
            else if (ie._choice_2 == 2)
            {
                tmp__05AD1 = "pathloss";
            }
            else if (ie._choice_2 == 3)
            {
                tmp__05AD1 = "spare";
            }
            else
            {
                tmp__05AD1 = "ERROR Unknown choice";
            }

            formatData.AddField("measurementQuantity", tmp__05AD1);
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
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_ResultFDD_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_ResultFDD_r11 ie)
        {
            return "MonitoredCellRACH_ResultFDD_r11";
        }
    }
}
