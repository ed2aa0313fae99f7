/*
 * Decodes an extension block with one optional ROHC target mode. After a presence bitmap with a
 * count of 1, the mode is read only if flag 0 is valid and enabled.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerSetup_v5d0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// The mode is read as an unsigned big-endian value with width argument 1 and cast
				// directly to PDCP_ROHC_TargetMode. When the flag is off, the nullable property
				// stays null.
				var valueOptionalpdcp_ROHC_TargetMode = (int)frame.Data.ToUInt32BigEndian(cursor, 1);
				Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)valueOptionalpdcp_ROHC_TargetMode;
			}
		}
	}

}
