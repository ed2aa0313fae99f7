/*
 * Decodes a radio access capability pair that has no presence bitmap. The base capability and its
 * v370 extension are both required and are decoded one after the other from the same frame and
 * cursor, base first, so this order must match the order of the encoded data.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_RadioAccessCapabilityInfo
	{
		public IeUE_RadioAccessCapability ue_RadioAccessCapability { get; internal set; }
		public IeUE_RadioAccessCapability_v370ext ue_RadioAccessCapability_v370ext { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueue_RadioAccessCapability = new IeUE_RadioAccessCapability();
			valueue_RadioAccessCapability.Decode(frame, cursor, context);
			ue_RadioAccessCapability = valueue_RadioAccessCapability;
			var valueue_RadioAccessCapability_v370ext = new IeUE_RadioAccessCapability_v370ext();
			valueue_RadioAccessCapability_v370ext.Decode(frame, cursor, context);
			ue_RadioAccessCapability_v370ext = valueue_RadioAccessCapability_v370ext;
		}
	}

}
