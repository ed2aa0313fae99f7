using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_Measurement
	{
		#region Public Properties
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
		public IeUE_Positioning_ReportingQuantity ue_positioning_ReportingQuantity{get; internal set;}
		public IeUE_Positioning_ReportCriteria reportCriteria{get; internal set;}
		public IeUE_Positioning_OTDOA_AssistanceData Optionalue_positioning_OTDOA_AssistanceData{get; internal set;}
		public IeUE_Positioning_GPS_AssistanceData Optionalue_positioning_GPS_AssistanceData{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			IeUE_Positioning_ReportingQuantity ue_positioning_ReportingQuantity = new IeUE_Positioning_ReportingQuantity();
			ue_positioning_ReportingQuantity.Decode(frame, cursor, context);
			this.ue_positioning_ReportingQuantity = ue_positioning_ReportingQuantity;
			IeUE_Positioning_ReportCriteria reportCriteria = new IeUE_Positioning_ReportCriteria();
			reportCriteria.Decode(frame, cursor, context);
			this.reportCriteria = reportCriteria;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeUE_Positioning_OTDOA_AssistanceData ue_positioning_OTDOA_AssistanceData = new IeUE_Positioning_OTDOA_AssistanceData();
				ue_positioning_OTDOA_AssistanceData.Decode(frame, cursor, context);
				this.Optionalue_positioning_OTDOA_AssistanceData = ue_positioning_OTDOA_AssistanceData;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeUE_Positioning_GPS_AssistanceData ue_positioning_GPS_AssistanceData = new IeUE_Positioning_GPS_AssistanceData();
				ue_positioning_GPS_AssistanceData.Decode(frame, cursor, context);
				this.Optionalue_positioning_GPS_AssistanceData = ue_positioning_GPS_AssistanceData;
			}
		}
		#endregion
	}
}
#endregion
