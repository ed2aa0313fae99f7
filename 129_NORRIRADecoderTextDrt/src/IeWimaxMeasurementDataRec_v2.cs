using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using EDGE = NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.Drt;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Drt {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWimaxMeasurementDataRec_v2 {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec_v2 ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IeWimaxMeasurementDataRec_v2_Timestamp, string.Format(Labels.ArrayItem, NORRIRA.Decoder.Text.SharedUtility.Utility.FormatDRTUtcTimestampString( ie.Timestamp )));
			formatData.AddField( Labels.IeWimaxMeasurementDataRec_v2_Status, string.Format(Labels.GPS_Status, ie.Status, NORRIRA.Decoder.Text.Drt.Tables.GPS_STATUSTable.Lookup( ie.Status )));
			formatData.AddField( Labels.IeWimaxMeasurementDataRec_v2_Channel, ie.Channel);
			formatData.BeginIE( IeWimaxMeasurementEnable_v2.GetName(ie.measurementEnable), IeWimaxMeasurementEnable_v2.GetValueText(ie.measurementEnable));
			IeWimaxMeasurementEnable_v2.FormatIE(ie.measurementEnable, formatData, context);
			formatData.EndIE();
			formatData.BeginIE( IeWimaxMeasurementData_v2.GetName(ie.measurementData), IeWimaxMeasurementData_v2.GetValueText(ie.measurementData));
			IeWimaxMeasurementData_v2.FormatIE(ie.measurementData, formatData, context);
			formatData.EndIE();
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec_v2 ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec_v2 ie ) {
			return Labels.IeWimaxMeasurementDataRec_v2_Name;
		} //GetName()
				
    } //class
}
