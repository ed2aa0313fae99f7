/*
 * Decodes new intra-frequency cell information in a fixed order from one cursor. First comes a
 * one-flag presence bitmap, then the intra-frequency cell ID only when flag 0 is set, then the
 * mandatory cell info.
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

	public partial class IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4
	{
		#region Fields
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }	// Offset(bits): 0, Length(bits): 0
		public IeIntraFreqCellID OptionalintraFreqCellID { get; internal set; }			// OpTy=1, Offset=0, Length=0
		/// <summary>
		/// Set on every completed Decode, unlike the optional ID, which stays null when its flag is
		/// clear.
		/// </summary>
		public IeCellInfoSI_HCS_ECN0_LCR_r4 cellInfo { get; internal set; }	// Offset(bits): 0, Length(bits): 0
		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var local = new IeIntraFreqCellID();
				local.Decode(frame, cursor, context);
				this.OptionalintraFreqCellID = local;
			}

			// With flag 0 clear, this is read straight after the bitmap.
			var cellInfoDecoded = new IeCellInfoSI_HCS_ECN0_LCR_r4();
			cellInfoDecoded.Decode(frame, cursor, context);
			this.cellInfo = cellInfoDecoded;

		}
	}
}
