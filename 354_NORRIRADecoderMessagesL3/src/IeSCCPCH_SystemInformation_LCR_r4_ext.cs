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
	public class IeSCCPCH_SystemInformation_LCR_r4_ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeSecondaryCCPCH_Info_LCR_r4_ext secondaryCCPCH_LCR_Extensions { get; internal set; }
		public IePICH_Info_LCR_r4 Optionalpich_Info { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeAsn1OptionalBitmap first...
			IeAsn1OptionalBitmap asn1Bitmap = new IeAsn1OptionalBitmap();
			asn1Bitmap.Decode(frame, cursor, context, (uint)1);
			BitmapOfOptionalFlags = asn1Bitmap;
			// Initialize IesecondaryCCPCH_LCR_Extensions
			IeSecondaryCCPCH_Info_LCR_r4_ext secondaryCCPCH_LCR_ExtensionsLocal = new IeSecondaryCCPCH_Info_LCR_r4_ext();
			secondaryCCPCH_LCR_ExtensionsLocal.Decode(frame, cursor, context);
			secondaryCCPCH_LCR_Extensions = secondaryCCPCH_LCR_ExtensionsLocal;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Initialize Optionalpich_Info
				IePICH_Info_LCR_r4 Optionalpich_InfoLocal = new IePICH_Info_LCR_r4();
				Optionalpich_InfoLocal.Decode(frame, cursor, context);
				Optionalpich_Info = Optionalpich_InfoLocal;
			}
		}
	} // End of IeSCCPCH_SystemInformation_LCR_r4_ext class
} // end of NORRIRA.Decoder.Messages.L3 namespace
