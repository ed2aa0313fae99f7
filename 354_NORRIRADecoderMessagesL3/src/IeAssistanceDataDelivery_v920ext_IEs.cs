using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAssistanceDataDelivery_v920ext_IEs
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_Positioning_GPS_AssistanceData_v920ext Optionalue_positioning_GPS_AssistanceData_v920ext { get; internal set; }
		public IeUE_Positioning_GANSS_AssistanceData_v920ext Optionalue_positioning_GANSS_AssistanceData_v920ext { get; internal set; }


		public void Decode (
			DataFrame frame,
			Cursor cursor,
			DecoderContext context)
		{
			{
				var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))))
			{
				var localOptionalue_positioning_GPS_AssistanceData_v920ext = new IeUE_Positioning_GPS_AssistanceData_v920ext();
				localOptionalue_positioning_GPS_AssistanceData_v920ext.Decode(frame, cursor, context);
				Optionalue_positioning_GPS_AssistanceData_v920ext = localOptionalue_positioning_GPS_AssistanceData_v920ext;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))))
			{
				var localOptionalue_positioning_GANSS_AssistanceData_v920ext = new IeUE_Positioning_GANSS_AssistanceData_v920ext();
				localOptionalue_positioning_GANSS_AssistanceData_v920ext.Decode(frame, cursor, context);
				Optionalue_positioning_GANSS_AssistanceData_v920ext = localOptionalue_positioning_GANSS_AssistanceData_v920ext;
			}
		}
	}
}
