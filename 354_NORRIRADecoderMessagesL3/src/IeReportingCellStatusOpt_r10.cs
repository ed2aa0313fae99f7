using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public class IeReportingCellStatusOpt_r10
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeReportingCellStatus_r10 OptionalreportingCellStatus { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		    BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		    this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		    // Decode IE: 'reportingCellStatus'
		    if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		    {
		        var reportingCellStatus = new IeReportingCellStatus_r10 ();
		        reportingCellStatus.Decode (frame, cursor, context);
		        this.OptionalreportingCellStatus = reportingCellStatus;
		    }
		}
	}
}
