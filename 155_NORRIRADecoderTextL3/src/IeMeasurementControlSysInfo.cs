using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControlSysInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string fValue = string.Empty; // temporary holder for field value

            {
                if (ie._choice_2 == 0)
                {
                    fValue = "hcs-not-used";
                }
                else if (ie._choice_2 == 1)
                {
                    fValue = "hcs-used";
                }
                else 
                {
                    fValue = "ERROR Unknown choice"; 
                }
                
                formatData.AddField("use-of-HCS", fValue);
            }
            if (ie.Optionalhcs_not_used != null)
            {
                {
                    if (ie.Optionalhcs_not_used._choice_4 == 0)
                    {
                        fValue = "cpich-RSCP";
                    }
                    else if (ie.Optionalhcs_not_used._choice_4 == 1)
                    {
                        fValue = "cpich-Ec-N0";
                    }
                    else 
                    {
                        fValue = "ERROR Unknown choice"; 
                    }
                    
                    formatData.AddField("cellSelectQualityMeasure", fValue);
                }
                if (ie.Optionalhcs_not_used.Optionalcpich_RSCP != null)
                {
                    if (ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalintraFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("intraFreqMeasurementSysInfo", IeIntraFreqMeasurementSysInfo_RSCP.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalintraFreqMeasurementSysInfo));

                        IeIntraFreqMeasurementSysInfo_RSCP.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalintraFreqMeasurementSysInfo, formatData, context);

                        formatData.EndIE();
                    }
                    if (ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalinterFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("interFreqMeasurementSysInfo", IeInterFreqMeasurementSysInfo_RSCP.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalinterFreqMeasurementSysInfo));

                        IeInterFreqMeasurementSysInfo_RSCP.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_RSCP.OptionalinterFreqMeasurementSysInfo, formatData, context);

                        formatData.EndIE();
                    }
                }
                if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0 != null)
                {
                    if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalintraFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("intraFreqMeasurementSysInfo", IeIntraFreqMeasurementSysInfo_ECN0.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalintraFreqMeasurementSysInfo));

                        IeIntraFreqMeasurementSysInfo_ECN0.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalintraFreqMeasurementSysInfo, formatData, context);

                        formatData.EndIE();
                    }
                    if (ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalinterFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("interFreqMeasurementSysInfo", IeInterFreqMeasurementSysInfo_ECN0.GetValueText(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalinterFreqMeasurementSysInfo));

                        IeInterFreqMeasurementSysInfo_ECN0.FormatIE(ie.Optionalhcs_not_used.Optionalcpich_Ec_N0.OptionalinterFreqMeasurementSysInfo, formatData, context);

                        formatData.EndIE();
                    }
                }
                if (ie.Optionalhcs_not_used.OptionalinterRATMeasurementSysInfo != null)
                {
                    formatData.BeginIE("interRATMeasurementSysInfo", IeInterRATMeasurementSysInfo_B.GetValueText(ie.Optionalhcs_not_used.OptionalinterRATMeasurementSysInfo));

                    IeInterRATMeasurementSysInfo_B.FormatIE(ie.Optionalhcs_not_used.OptionalinterRATMeasurementSysInfo, formatData, context);

                    formatData.EndIE();
                }
            }
            if (ie.Optionalhcs_used != null)
            {
                {
                    if (ie.Optionalhcs_used._choice_6 == 0)
                    {
                        fValue = "cpich-RSCP";
                    }
                    else if (ie.Optionalhcs_used._choice_6 == 1)
                    {
                        fValue = "cpich-Ec-N0";
                    }
                    else 
                    {
                        fValue = "ERROR Unknown choice"; 
                    }
                    
                    formatData.AddField("cellSelectQualityMeasure", fValue);
                }
                if (ie.Optionalhcs_used.Optionalcpich_RSCP_1 != null)
                {
                    if (ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalintraFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("intraFreqMeasurementSysInfo", IeIntraFreqMeasurementSysInfo_HCS_RSCP.GetValueText(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalintraFreqMeasurementSysInfo));

                        IeIntraFreqMeasurementSysInfo_HCS_RSCP.FormatIE(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalintraFreqMeasurementSysInfo, formatData, context);

                        formatData.EndIE();
                    }
                    if (ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalinterFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("interFreqMeasurementSysInfo", IeInterFreqMeasurementSysInfo_HCS_RSCP.GetValueText(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalinterFreqMeasurementSysInfo));

                        IeInterFreqMeasurementSysInfo_HCS_RSCP.FormatIE(ie.Optionalhcs_used.Optionalcpich_RSCP_1.OptionalinterFreqMeasurementSysInfo, formatData, context);

                        formatData.EndIE();
                    }
                }
                if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1 != null)
                {
                    if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalintraFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("intraFreqMeasurementSysInfo", IeIntraFreqMeasurementSysInfo_HCS_ECN0.GetValueText(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalintraFreqMeasurementSysInfo));

                        IeIntraFreqMeasurementSysInfo_HCS_ECN0.FormatIE(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalintraFreqMeasurementSysInfo, formatData, context);

                        formatData.EndIE();
                    }
                    if (ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalinterFreqMeasurementSysInfo != null)
                    {
                        formatData.BeginIE("interFreqMeasurementSysInfo", IeInterFreqMeasurementSysInfo_HCS_ECN0.GetValueText(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalinterFreqMeasurementSysInfo));

                        IeInterFreqMeasurementSysInfo_HCS_ECN0.FormatIE(ie.Optionalhcs_used.Optionalcpich_Ec_N0_1.OptionalinterFreqMeasurementSysInfo, formatData, context);

                        formatData.EndIE();
                    }
                }
                if (ie.Optionalhcs_used.OptionalinterRATMeasurementSysInfo != null)
                {
                    formatData.BeginIE("interRATMeasurementSysInfo", IeInterRATMeasurementSysInfo.GetValueText(ie.Optionalhcs_used.OptionalinterRATMeasurementSysInfo));

                    IeInterRATMeasurementSysInfo.FormatIE(ie.Optionalhcs_used.OptionalinterRATMeasurementSysInfo, formatData, context);

                    formatData.EndIE();
                }
            }
            if (ie.OptionaltrafficVolumeMeasSysInfo != null)
            {
                formatData.BeginIE("trafficVolumeMeasSysInfo", IeTrafficVolumeMeasSysInfo.GetValueText(ie.OptionaltrafficVolumeMeasSysInfo));

                IeTrafficVolumeMeasSysInfo.FormatIE(ie.OptionaltrafficVolumeMeasSysInfo, formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeUE_InternalMeasurementSysInfo.GetValueText(ie.Optionaldummy));

                IeUE_InternalMeasurementSysInfo.FormatIE(ie.Optionaldummy, formatData, context);

                formatData.EndIE();
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfo ie)
        {
            return "MeasurementControlSysInfo";

        }
    }
}
