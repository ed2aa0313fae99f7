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
	public class IeUE_RadioAccessCapability_vb80ext_IEs
	{
		public IePhysicalChannelCapability_vb80ext physicalChannelCapability { get; internal set; } // Mandatory
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IePhysicalChannelCapability_vb80ext physicalChannelCapabilityTemp = new IePhysicalChannelCapability_vb80ext();
			physicalChannelCapabilityTemp.Decode(frame, cursor, context);
			physicalChannelCapability = physicalChannelCapabilityTemp;
		}
	}
}
