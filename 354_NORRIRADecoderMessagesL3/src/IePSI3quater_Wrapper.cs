/*
 * Decodes PSI3quater contents from a frame and cursor pair built by
 * Utility.CopyAndZeroPadDataFrame, not from the caller's frame directly.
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
	public  class IePSI3quater_Wrapper
	{
		public IePSI3quater_Contents contents
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The target is 30 octets, that is 30 * 8 = 240 bits, passed together with the bits
			// left at the cursor. Contents read from the returned pair.
			int bitsLeft = cursor.BitsLeft;
			int expectedSize = 30;
			int totalSize = expectedSize * 8; // OctetsToBits
			FrameCursorPair pair = Utility.CopyAndZeroPadDataFrame(frame, cursor, bitsLeft, totalSize);

			IePSI3quater_Contents contents;

			contents = new IePSI3quater_Contents();
			contents.Decode(pair.Frame, pair.Cursor, context);
			this.contents = contents;
		}

	}
	#pragma warning restore
}
