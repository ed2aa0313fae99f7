/*
 * Decodes a PSI2 distribution part from a copy of the remaining input sized against 30 octets,
 * rather than from the original frame.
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
	public  class IePSI2_DistributionPartWrapper
	{
		public IePSI2_DistributionPart contents
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// expectedSize 30 octets gives totalSize 30 * 8 = 240 bits. The remaining bit count
			// and that target are handed to Utility.CopyAndZeroPadDataFrame, and the contents
			// decode from the frame and cursor pair it returns.
			int bitsLeft = cursor.BitsLeft;
			int expectedSize = 30;
			int totalSize = expectedSize * 8; // OctetsToBits
			FrameCursorPair pair = Utility.CopyAndZeroPadDataFrame(frame, cursor, bitsLeft, totalSize);

			IePSI2_DistributionPart contents;

			contents = new IePSI2_DistributionPart();
			contents.Decode(pair.Frame, pair.Cursor, context);
			this.contents = contents;
		}

	}
	#pragma warning restore
}
