/*
 * Decodes an EGPRS channel quality report as three fields read back to back from one cursor: a BEP
 * link quality block, a 6-bit C value, then a per-timeslot link quality block. Their order fixes
 * where each field starts in the stream.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IeEgprsChannelQualityReport
	{
		public IeEgprsBepLinkQualityMeasurements bep
		{
			get;
			internal set;
		}
		public byte C_VALUE
		{
			get;
			internal set;
		}
		public IeEgprsTimeslotLinkQualityMeasurements ts
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeEgprsBepLinkQualityMeasurements bep;

			bep = new IeEgprsBepLinkQualityMeasurements();
			bep.Decode(frame, cursor, context);
			this.bep = bep;

			// 6 bits, so C_VALUE lies in 0..63. It is read only after the BEP block has consumed
			// its bits.
			C_VALUE =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));

			IeEgprsTimeslotLinkQualityMeasurements ts;

			ts = new IeEgprsTimeslotLinkQualityMeasurements();
			ts.Decode(frame, cursor, context);
			this.ts = ts;
		}

	}
	#pragma warning restore
}
