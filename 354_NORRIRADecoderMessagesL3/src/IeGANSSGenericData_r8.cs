/*
 * Decodes a GANSS data element made of thirteen optional members. A 13-flag presence bitmap is
 * read first, and flag i matches the i-th optional property as declared. Each member is then
 * decoded, in declared order, only if its flag is set. Two members are small integers read
 * directly as 3-bit fields; the rest are nested elements that decode themselves from the same
 * frame, cursor and context. Because all reads go through one shared cursor in sequence, the
 * checks must keep this order, and any member whose flag is clear stays null.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using System;
using System.Collections.Concurrent;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

	public partial class IeGANSSGenericData_r8
	{
		#region Fields
		/// <summary>
		/// Records which of the thirteen optional members follow. It is assigned before any member
		/// is read, so every later check can consult it.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }	// Offset(bits): 0, Length(bits): 0
		/// <summary>
		/// A 3-bit field with no offset added, so its values run from 0 to 7. It is null when flag
		/// 0 was clear.
		/// </summary>
		public Byte? OptionalganssId { get; internal set; }								// OpTy=1, Offset=0, Length=3
		/// <summary>
		/// Holds the raw 3-bit value cast to the enum. The cast keeps any value from 0 to 7,
		/// whether or not the enum names it.
		/// </summary>
		public UE_Positioning_GANSS_SBAS_ID? OptionaluePositiningGANSSsbasID { get; internal set; }		// OpTy=1, Offset=0, Length=3
		public IeGANSSTimeModelsList OptionalganssTimeModelsList { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_DGANSSCorrections OptionaluePositioningDGANSSCorrections { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_NavigationModel OptionaluePositioningGANSSNavigationModel { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_AddNavigationModels OptionaluePositioningGANSSAddNavigationModels { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_RealTimeIntegrity OptionaluePositioningGANSSRealTimeIntegrity { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_Data_Bit_Assistance OptionaluePositioningGANSSDataBitAssistance { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_ReferenceMeasurementInfo OptionaluePositioningGANSSReferenceMeasurementInfo { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_Almanac_r8 OptionaluePositioningGANSSAlmanac { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_UTCModel OptionaluePositioningGANSSUTCModel { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_AddUTCModels OptionaluePositioningGANSSAddUTCModels { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeUE_Positioning_GANSS_AuxiliaryInfo OptionaluePositioningGANSSAuxiliaryInfo { get; internal set; }			// OpTy=1, Offset=0, Length=0
		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// The count 13 must equal the number of optional members tested below, which use
			// indices 0 to 12.
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 13);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Read straight into a Byte without adding one, so a raw 5 yields a ganssId of 5.
				this.OptionalganssId = (Byte)frame.Data.ToUInt32BigEndian(cursor, 3);
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				// Read as an int first so that it can be cast to the enum type.
				var temp = (int)frame.Data.ToUInt32BigEndian(cursor, 3);
				this.OptionaluePositiningGANSSsbasID = (UE_Positioning_GANSS_SBAS_ID)temp;
			}

			// From here on, each nested member is created fresh and decoded before it is assigned.
			// If a nested Decode throws, its property is left unset.
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var local = new IeGANSSTimeModelsList();
				local.Decode(frame, cursor, context);
				this.OptionalganssTimeModelsList = local;
			}

			// For example, with only flags 0, 2 and 3 set, the bits run: bitmap, 3-bit ganssId,
			// time models list, then DGANSS corrections. The 3-bit field for flag 1 is skipped
			// entirely.
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				var local = new IeUE_Positioning_DGANSSCorrections();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningDGANSSCorrections = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				var local = new IeUE_Positioning_GANSS_NavigationModel();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSNavigationModel = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				var local = new IeUE_Positioning_GANSS_AddNavigationModels();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSAddNavigationModels = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				var local = new IeUE_Positioning_GANSS_RealTimeIntegrity();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSRealTimeIntegrity = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				var local = new IeUE_Positioning_GANSS_Data_Bit_Assistance();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSDataBitAssistance = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				var local = new IeUE_Positioning_GANSS_ReferenceMeasurementInfo();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSReferenceMeasurementInfo = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				var local = new IeUE_Positioning_GANSS_Almanac_r8();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSAlmanac = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				var local = new IeUE_Positioning_GANSS_UTCModel();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSUTCModel = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				var local = new IeUE_Positioning_GANSS_AddUTCModels();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSAddUTCModels = local;
			}

			// Flag 12 is the last bitmap entry. After this block the element ends, with no
			// mandatory member following.
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				var local = new IeUE_Positioning_GANSS_AuxiliaryInfo();
				local.Decode(frame, cursor, context);
				this.OptionaluePositioningGANSSAuxiliaryInfo = local;
			}

		}
	}
}
