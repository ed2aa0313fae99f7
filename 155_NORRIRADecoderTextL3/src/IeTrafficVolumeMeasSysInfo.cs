#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrafficVolumeMeasSysInfo
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeMeasSysInfo ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            // optional
            if(ie.OptionaltrafficVolumeMeasurementID!=null)
            {
                formatData.BeginIE("trafficVolumeMeasurementID", IeMeasurementIdentity.GetValueText(ie.OptionaltrafficVolumeMeasurementID));
                IeMeasurementIdentity.FormatIE(
                  ie.OptionaltrafficVolumeMeasurementID, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // optional
            if(ie.OptionaltrafficVolumeMeasurementObjectList!=null)
            {
                formatData.BeginIE("trafficVolumeMeasurementObjectList", IeTrafficVolumeMeasurementObjectList.GetValueText(ie.OptionaltrafficVolumeMeasurementObjectList));
                IeTrafficVolumeMeasurementObjectList.FormatIE(
                  ie.OptionaltrafficVolumeMeasurementObjectList, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // optional
            if(ie.OptionaltrafficVolumeMeasQuantity!=null)
            {
                formatData.BeginIE("trafficVolumeMeasQuantity", IeTrafficVolumeMeasQuantity.GetValueText(ie.OptionaltrafficVolumeMeasQuantity));
                IeTrafficVolumeMeasQuantity.FormatIE(
                  ie.OptionaltrafficVolumeMeasQuantity, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // optional
            if(ie.OptionaltrafficVolumeReportingQuantity!=null)
            {
                formatData.BeginIE("trafficVolumeReportingQuantity", IeTrafficVolumeReportingQuantity.GetValueText(ie.OptionaltrafficVolumeReportingQuantity));
                IeTrafficVolumeReportingQuantity.FormatIE(
                  ie.OptionaltrafficVolumeReportingQuantity, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // optional
            if(ie.Optionaldummy!=null)
            {
                formatData.BeginIE("dummy", IeTrafficVolumeReportingCriteria.GetValueText(ie.Optionaldummy));
                IeTrafficVolumeReportingCriteria.FormatIE(
                  ie.Optionaldummy, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // optional
            if(ie.OptionalmeasurementValidity!=null)
            {
                formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
                IeMeasurementValidity.FormatIE(
                  ie.OptionalmeasurementValidity, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // mandatory
            formatData.BeginIE("measurementReportingMode", IeMeasurementReportingMode.GetValueText(ie.measurementReportingMode));
            IeMeasurementReportingMode.FormatIE(
              ie.measurementReportingMode, 
              formatData, 
              context
            );
            formatData.EndIE();
            // mandatory
            formatData.BeginIE("reportCriteriaSysInf", IeTrafficVolumeReportCriteriaSysInfo.GetValueText(ie.reportCriteriaSysInf));
            IeTrafficVolumeReportCriteriaSysInfo.FormatIE(
              ie.reportCriteriaSysInf, 
              formatData, 
              context
            );
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeMeasSysInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeMeasSysInfo ie) => 
          "TrafficVolumeMeasSysInfo";
    }
}
#pragma warning restore 162
