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
	public class IeRF_Capability_vaa0ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE OptionalsupportOfMFBI { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeAsn1OptionalBitmap first...
			IeAsn1OptionalBitmap asn1Bitmap = new IeAsn1OptionalBitmap();
			asn1Bitmap.Decode(frame, cursor, context, (uint)1);
			BitmapOfOptionalFlags = asn1Bitmap;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Initialize OptionalsupportOfMFBI
				IeDummyIE OptionalsupportOfMFBILocal = new IeDummyIE();
				OptionalsupportOfMFBILocal.Decode(frame, cursor, context);
				OptionalsupportOfMFBI = OptionalsupportOfMFBILocal;
			}
		}
	} // End of IeRF_Capability_vaa0ext class
} // end of NORRIRA.Decoder.Messages.L3 namespace
