using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUplinkPhysicalChannelControl_v690ext_IEs
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
		public BEACON_PL_Est? OptionalbeaconPLEst { get; internal set;}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap value_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			value_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = value_BitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int OptionalbeaconPLEst_value = 0;
				OptionalbeaconPLEst = (BEACON_PL_Est)OptionalbeaconPLEst_value;
			}
		}
	}
}
