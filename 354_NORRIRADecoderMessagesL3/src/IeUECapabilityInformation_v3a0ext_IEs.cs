using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUECapabilityInformation_v3a0ext_IEs
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_RadioAccessCapability_v3a0ext Optionalue_RadioAccessCapability_v3a0ext { get; internal set; }


		public void Decode (
			DataFrame frame,
			Cursor cursor,
			DecoderContext context)
		{
			{
				var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))))
			{
				var localOptionalue_RadioAccessCapability_v3a0ext = new IeUE_RadioAccessCapability_v3a0ext();
				localOptionalue_RadioAccessCapability_v3a0ext.Decode(frame, cursor, context);
				Optionalue_RadioAccessCapability_v3a0ext = localOptionalue_RadioAccessCapability_v3a0ext;
			}
		}
	}
}
