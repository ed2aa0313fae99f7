using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    /// <summary>
    /// Format the IE information for IeWimaxMeasurementDataRec
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWimaxMeasurementDataRec
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timestamp", string.Format("{0}", Utility.FormatDRTUtcTimestampString(ie.Timestamp)));
			formatData.AddField("Status", string.Format("{0}, {1}", ie.Status, GPS_STATUSTable.Lookup(ie.Status)));
			formatData.AddField(@"Channel", (ie.Channel));
			formatData.BeginIE(IeMeasurementConfig.GetName(ie.measurementConfig), IeMeasurementConfig.GetValueText(ie.measurementConfig));
			IeMeasurementConfig.FormatIE(ie.measurementConfig, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeMeasurementData.GetName(ie.measurementData), IeMeasurementData.GetValueText(ie.measurementData));
			IeMeasurementData.FormatIE(ie.measurementData, formatData, context);
			formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec ie)
        {
            return "WimaxMeasurementDataRec";
        }


    }
}
