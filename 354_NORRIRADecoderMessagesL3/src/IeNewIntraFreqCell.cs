using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeNewIntraFreqCell
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public IeIntraFreqCellID OptionalintraFreqCellID {get; internal set;}
		public IeCellInfo cellInfo {get; internal set;}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap _tmp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			_tmp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = _tmp_BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntraFreqCellID _tmp_intraFreqCellID = new IeIntraFreqCellID();
				_tmp_intraFreqCellID.Decode(frame, cursor, context);
				OptionalintraFreqCellID = _tmp_intraFreqCellID;
			}
			IeCellInfo _tmp_cellInfo = new IeCellInfo();
			_tmp_cellInfo.Decode(frame, cursor, context);
			cellInfo = _tmp_cellInfo;
		}
	}
}
