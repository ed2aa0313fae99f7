using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[global::System.Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGeran_SecurityCapability_ValuePart
	{
		public IeIuModeCipheringAlgorithmCapabilityStruct iuModeCipheringAlgorithmCapability
		{
			get; internal set;
		}

		public IeIuModeIntegrityProtectionAlgorithmCapabilityStruct iuModeIntegrityProtectionAlgorithmCapability
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
iuModeCipheringAlgorithmCapability = new IeIuModeCipheringAlgorithmCapabilityStruct();
iuModeCipheringAlgorithmCapability.Decode(frame, cursor, context);
iuModeIntegrityProtectionAlgorithmCapability = new IeIuModeIntegrityProtectionAlgorithmCapabilityStruct();
iuModeIntegrityProtectionAlgorithmCapability.Decode(frame, cursor, context);
		}
	}
}
