using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class IeGANSSGenericData_va40ext
	{
		
	
		/// <summary>
		/// Bit string with all optional fields for this IE
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}

		/// <summary>
		/// OPTIONAL: only valid if BitFlagIsValidAndEnabled(0) == true
		/// </summary>
		public IeGANSSTimeModelsList_va40ext OptionalganssTimeModelsList
		{
			get; 
			internal set;
		}
				/// <summary>
		/// OPTIONAL: only valid if BitFlagIsValidAndEnabled(1) == true
		/// </summary>
		public IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext OptionaluePositioningGANSSReferenceMeasurementInfo
		{
			get; 
			internal set;
		}
				/// <summary>
		/// OPTIONAL: only valid if BitFlagIsValidAndEnabled(2) == true
		/// </summary>
		public IeUE_Positioning_GANSS_Almanac_va40ext OptionaluePositioningGANSSAlmanac
		{
			get; 
			internal set;
		}
				
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
			var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			var ieGANSSTimeModelsList_va40ext = new IeGANSSTimeModelsList_va40ext();
			ieGANSSTimeModelsList_va40ext.Decode(frame, cursor, context);
			this.OptionalganssTimeModelsList = ieGANSSTimeModelsList_va40ext;
			}
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
			var ieUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext = new IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext();
			ieUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext.Decode(frame, cursor, context);
			this.OptionaluePositioningGANSSReferenceMeasurementInfo = ieUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext;
			}
						if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
			var ieUE_Positioning_GANSS_Almanac_va40ext = new IeUE_Positioning_GANSS_Almanac_va40ext();
			ieUE_Positioning_GANSS_Almanac_va40ext.Decode(frame, cursor, context);
			this.OptionaluePositioningGANSSAlmanac = ieUE_Positioning_GANSS_Almanac_va40ext;
			}
		
		}
		
	
	}
}
