using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	// InformationElement
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_PositioningCapability_v860ext
	{
		// OccurrenceDescriptorBits: 0
		// IsOptionalContainer: True
		// Asn1OptionalBitmap: 1..1
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_GANSSPositioning_Capability_v860ext_IEs Optionalue_GANSSPositioning_Capability_v860ext { get; internal set; } // Optional
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var Asn1Octect1OptionalBitmap = new IeAsn1OptionalBitmap();
			Asn1Octect1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = Asn1Octect1OptionalBitmap;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeUE_GANSSPositioning_Capability_v860ext_IEs Optionalue_GANSSPositioning_Capability_v860extTemp = new IeUE_GANSSPositioning_Capability_v860ext_IEs();
				Optionalue_GANSSPositioning_Capability_v860extTemp.Decode(frame, cursor, context);
				Optionalue_GANSSPositioning_Capability_v860ext = Optionalue_GANSSPositioning_Capability_v860extTemp;
			}
		}
	}
}
