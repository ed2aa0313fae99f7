using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeAssistanceDataDelivery_v770ext_IEs
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a field of an IE of the conditional type.
		/// </summary>
		public IeUE_Positioning_OTDOA_AssistanceData_UEB_ext Optionalue_Positioning_OTDOA_AssistanceData_UEB_ext { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeUE_Positioning_GPS_AssistanceData_v770ext Optionalue_Positioning_GPS_AssistanceData { get; internal set; }

		/// <summary>
		/// Gets a field of an IE of the optional complex type.
		/// </summary>
		public IeUE_Positioning_GANSS_AssistanceData Optionalue_positioning_GANSS_AssistanceData { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 3 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				IeUE_Positioning_OTDOA_AssistanceData_UEB_ext ue_Positioning_OTDOA_AssistanceData_UEB_ext = new IeUE_Positioning_OTDOA_AssistanceData_UEB_ext();
				// [Choice: ue-Positioning-OTDOA-AssistanceData-UEB-ext]
				ue_Positioning_OTDOA_AssistanceData_UEB_ext.Decode( frame, cursor, context );
				this.Optionalue_Positioning_OTDOA_AssistanceData_UEB_ext = ue_Positioning_OTDOA_AssistanceData_UEB_ext;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
				IeUE_Positioning_GPS_AssistanceData_v770ext ue_Positioning_GPS_AssistanceData = new IeUE_Positioning_GPS_AssistanceData_v770ext();
				// [Optional: ue-Positioning-GPS-AssistanceData]
				ue_Positioning_GPS_AssistanceData.Decode( frame, cursor, context );
				this.Optionalue_Positioning_GPS_AssistanceData = ue_Positioning_GPS_AssistanceData;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 )) {
				IeUE_Positioning_GANSS_AssistanceData ue_positioning_GANSS_AssistanceData = new IeUE_Positioning_GANSS_AssistanceData();
				// [Optional: ue-positioning-GANSS-AssistanceData]
				ue_positioning_GANSS_AssistanceData.Decode( frame, cursor, context );
				this.Optionalue_positioning_GANSS_AssistanceData = ue_positioning_GANSS_AssistanceData;
			}
		}
	}
}
