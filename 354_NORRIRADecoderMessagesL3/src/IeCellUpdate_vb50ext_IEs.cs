/*
 * Decodes an extension block with one optional set of RACH measurement results for E-UTRA
 * frequencies. The results are read after a presence bitmap with a count of 1, and only when flag
 * 0 is valid and enabled.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellUpdate_vb50ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMeasuredResultsOnRACH_EUTRAFreq OptionalmeasuredResultsOnRACHEUTRAFreq { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			// The bitmap is decoded before this test because the flag it supplies decides whether
			// the body is read. With flag 0 off, OptionalmeasuredResultsOnRACHEUTRAFreq stays
			// null.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalmeasuredResultsOnRACHEUTRAFreq = new IeMeasuredResultsOnRACH_EUTRAFreq();
				valueOptionalmeasuredResultsOnRACHEUTRAFreq.Decode(frame, cursor, context);
				OptionalmeasuredResultsOnRACHEUTRAFreq = valueOptionalmeasuredResultsOnRACHEUTRAFreq;

			}
		}
	}

}
