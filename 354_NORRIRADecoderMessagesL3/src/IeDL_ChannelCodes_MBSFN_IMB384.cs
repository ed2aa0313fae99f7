using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_ChannelCodes_MBSFN_IMB384
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public byte firstChannelisationCode { get; internal set; }
		public byte? OptionallastChannelisationCode { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeAsn1OptionalBitmap first...
			IeAsn1OptionalBitmap asn1Bitmap = new IeAsn1OptionalBitmap();
			asn1Bitmap.Decode(frame, cursor, context, (uint)1);
			BitmapOfOptionalFlags = asn1Bitmap;
			firstChannelisationCode = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) + (byte)1);

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionallastChannelisationCode = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) + (byte)1);
			}
		}
	} // End of IeDL_ChannelCodes_MBSFN_IMB384 class
} // end of NORRIRA.Decoder.Messages.L3 namespace
