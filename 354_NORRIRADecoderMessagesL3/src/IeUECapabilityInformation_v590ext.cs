using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUECapabilityInformation_v590ext
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeUE_RadioAccessCapability_v3g0ext Optionalue_RadioAccessCapability_v3g0ext { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeUE_RadioAccessCapability_v590ext Optionalue_RadioAccessCapability_v590ext { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeInterRAT_UE_RadioAccessCapability_v590ext Optionalue_RATSpecificCapability_v590ext { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 3 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				IeUE_RadioAccessCapability_v3g0ext ue_RadioAccessCapability_v3g0ext = new IeUE_RadioAccessCapability_v3g0ext();
				// [Optional: ue-RadioAccessCapability-v3g0ext]
				ue_RadioAccessCapability_v3g0ext.Decode( frame, cursor, context );
				this.Optionalue_RadioAccessCapability_v3g0ext = ue_RadioAccessCapability_v3g0ext;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
				IeUE_RadioAccessCapability_v590ext ue_RadioAccessCapability_v590ext = new IeUE_RadioAccessCapability_v590ext();
				// [Optional: ue-RadioAccessCapability-v590ext]
				ue_RadioAccessCapability_v590ext.Decode( frame, cursor, context );
				this.Optionalue_RadioAccessCapability_v590ext = ue_RadioAccessCapability_v590ext;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 )) {
				IeInterRAT_UE_RadioAccessCapability_v590ext ue_RATSpecificCapability_v590ext = new IeInterRAT_UE_RadioAccessCapability_v590ext();
				// [Optional: ue-RATSpecificCapability-v590ext]
				ue_RATSpecificCapability_v590ext.Decode( frame, cursor, context );
				this.Optionalue_RATSpecificCapability_v590ext = ue_RATSpecificCapability_v590ext;
			}
		}
	}
}
