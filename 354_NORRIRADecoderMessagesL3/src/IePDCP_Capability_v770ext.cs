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
	public class IePDCP_Capability_v770ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE OptionalsupportForCSVoiceoverHSPA { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeAsn1OptionalBitmap first...
			IeAsn1OptionalBitmap asn1Bitmap = new IeAsn1OptionalBitmap();
			asn1Bitmap.Decode(frame, cursor, context, (uint)1);
			BitmapOfOptionalFlags = asn1Bitmap;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Initialize OptionalsupportForCSVoiceoverHSPA
				IeDummyIE OptionalsupportForCSVoiceoverHSPALocal = new IeDummyIE();
				OptionalsupportForCSVoiceoverHSPALocal.Decode(frame, cursor, context);
				OptionalsupportForCSVoiceoverHSPA = OptionalsupportForCSVoiceoverHSPALocal;
			}
		}
	} // End of IePDCP_Capability_v770ext class
} // end of NORRIRA.Decoder.Messages.L3 namespace
