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
	public class IeIuModeCipheringAlgorithmCapabilityStruct
	{
		public byte uea0Support
		{
			get; internal set;
		}

		public byte uea1Support
		{
			get; internal set;
		}

		public ushort spare
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
uea0Support = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
uea1Support = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
spare = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
		}
	}
}
