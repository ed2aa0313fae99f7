namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// UE-Positioning-GPS-AcquisitionAssistance ::= SEQUENCE {
	//     gps-ReferenceTime GPS-TOW-1msec,
	//     utran-GPSReferenceTime UTRAN-GPSReferenceTime			OPTIONAL,
	//     satelliteInformationList AcquisitionSatInfoList
	// }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUE_Positioning_GPS_AcquisitionAssistance {
		public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeGPS_TOW_1msec gps_ReferenceTime { get; internal set; }
		public IeUTRAN_GPSReferenceTime Optionalutran_GPSReferenceTime { get; internal set; }
		public IeAcquisitionSatInfoList satelliteInformationList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			SharedUtility.IeAsn1OptionalBitmap value_ = new SharedUtility.IeAsn1OptionalBitmap();
			value_.Decode(frame, cursor, context, /*length:*/1);
			BitmapOfOptionalFlags = value_;
			IeGPS_TOW_1msec value_1 = new IeGPS_TOW_1msec();
			value_1.Decode(frame, cursor, context);
			gps_ReferenceTime = value_1;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) /*Value of the parameter is present*/) {
				IeUTRAN_GPSReferenceTime value_17 = new IeUTRAN_GPSReferenceTime();
				value_17.Decode(frame, cursor, context);
				Optionalutran_GPSReferenceTime = value_17;
			}
			IeAcquisitionSatInfoList value_18 = new IeAcquisitionSatInfoList();
			value_18.Decode(frame, cursor, context);
			satelliteInformationList = value_18;
		}
	}
}
