/*
 * Decodes new inter-frequency cell information. A two-flag presence bitmap is read first. The cell
 * ID (flag 0) and frequency info (flag 1) follow only if their flags are set, and the cell info is
 * always decoded last. All parts share one cursor, so this order must match the encoded order, and
 * skipped optional members stay null.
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

	public partial class IeNewInterFreqCellSI_HCS_ECN0_LCR_r4
	{
		#region Fields
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }	// Offset(bits): 0, Length(bits): 0
		public IeInterFreqCellID OptionalinterFreqCellID { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }			// OpTy=1, Offset=0, Length=0
		public IeCellInfoSI_HCS_ECN0_LCR_r4 cellInfo { get; internal set; }	// Offset(bits): 0, Length(bits): 0
		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var local = new IeInterFreqCellID();
				local.Decode(frame, cursor, context);
				this.OptionalinterFreqCellID = local;
			}

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var local = new IeFrequencyInfo();
				local.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo = local;
			}

			// Decoded regardless of the flags. With both flags clear, it directly follows the
			// bitmap.
			var cellInfoDecoded = new IeCellInfoSI_HCS_ECN0_LCR_r4();
			cellInfoDecoded.Decode(frame, cursor, context);
			this.cellInfo = cellInfoDecoded;

		}
	}
}
