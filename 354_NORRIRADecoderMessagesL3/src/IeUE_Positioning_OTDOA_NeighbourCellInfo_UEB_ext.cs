using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// SEQUENCE OF _u_modex8_Singleton.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext
	{


		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

		
		public uint? OptionalroundTripTimeExtension { get; internal set;}


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{
			// Optional flags
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionalroundTripTimeExtension = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);
			}
		}
	}
} // namespace
