using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: This information element defines the subjective quality target assumed by UTRAN during compressed mode using a power control GAP.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePowerControlGAP
	{
		public byte PowerControlGAP
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.PowerControlGAP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
