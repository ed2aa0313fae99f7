#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeSysInfoType11_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalfach_MeasurementOccasionInfo_LCR_Ext != null)
            {
                formatData.BeginIE("fach-MeasurementOccasionInfo-LCR-Ext", IeFACH_MeasurementOccasionInfo_LCR_r4_ext.GetValueText(ie.Optionalfach_MeasurementOccasionInfo_LCR_Ext));
                IeFACH_MeasurementOccasionInfo_LCR_r4_ext.FormatIE(ie.Optionalfach_MeasurementOccasionInfo_LCR_Ext, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("measurementControlSysInfo-LCR", IeMeasurementControlSysInfo_LCR_r4_ext.GetValueText(ie.measurementControlSysInfo_LCR));
            IeMeasurementControlSysInfo_LCR_r4_ext.FormatIE(ie.measurementControlSysInfo_LCR, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v4b0ext_IEs ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v4b0ext_IEs ie)
        {
            return "SysInfoType11_v4b0ext_IEs";
        }

    }
}
