using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: It is used to specified the criterion of Intra-Frequnecy measurement.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntraFreqEventCriteria
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeIntraFreqEvent event_
		{
			get;
			internal set;
		}		//  : IeIntraFreqEvent

		public IeHysteresis hysteresis
		{
			get;
			internal set;
		}		//  : IeHysteresis

		public TimeToTrigger timeToTrigger
		{
			get;
			internal set;
		}		//  : TimeToTrigger

		public IeReportingCellStatus OptionalreportingCellStatus
		{
			get;
			internal set;
		}		//  : IeReportingCellStatus

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap varBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			varBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = varBitmapOfOptionalFlags;

			IeIntraFreqEvent varEvent_ = new IeIntraFreqEvent();
			varEvent_.Decode(frame, cursor, context);
			this.event_ = varEvent_;
			IeHysteresis varHysteresis = new IeHysteresis();
			varHysteresis.Decode(frame, cursor, context);
			this.hysteresis = varHysteresis;

			int index_timeToTrigger = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.timeToTrigger = (TimeToTrigger)index_timeToTrigger;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				IeReportingCellStatus varOptionalreportingCellStatus = new IeReportingCellStatus();
				varOptionalreportingCellStatus.Decode(frame, cursor, context);
				this.OptionalreportingCellStatus = varOptionalreportingCellStatus;
			}
		}
	}
}
