/*
 * Decodes the non-distribution part of a packet DBPSCH assignment from a copy of the remaining
 * input sized against 30 octets, via Utility.CopyAndZeroPadDataFrame.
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
	public  class IePacketDbpschAssignment_NonDistributionPart
	{
		public IePacketDbpschAssignment_NonDistributionPart_Contents contents
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// 30 octets times 8 gives a 240-bit target. The bits left at the cursor and that
			// target go to the helper, and the contents decode from the frame and cursor pair it
			// returns.
			int bitsLeft = cursor.BitsLeft;
			int expectedSize = 30;
			int totalSize = expectedSize * 8; // OctetsToBits
			FrameCursorPair pair = Utility.CopyAndZeroPadDataFrame(frame, cursor, bitsLeft, totalSize);

			IePacketDbpschAssignment_NonDistributionPart_Contents contents;

			contents = new IePacketDbpschAssignment_NonDistributionPart_Contents();
			contents.Decode(pair.Frame, pair.Cursor, context);
			this.contents = contents;
		}

	}
	#pragma warning restore
}
