using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewIntraFreqCellSI_HCS_RSCP
	{
		#region Payload

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeIntraFreqCellID OptionalintraFreqCellID { get; internal set; }
		public IeCellInfoSI_HCS_RSCP cellInfo { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var OptionalintraFreqCellID = new IeIntraFreqCellID();
				OptionalintraFreqCellID.Decode(frame, cursor, context);
				this.OptionalintraFreqCellID = OptionalintraFreqCellID;
			}

			var cellInfo = new IeCellInfoSI_HCS_RSCP();
			cellInfo.Decode(frame, cursor, context);
			this.cellInfo = cellInfo;

		}
		#endregion
		
	}
}
