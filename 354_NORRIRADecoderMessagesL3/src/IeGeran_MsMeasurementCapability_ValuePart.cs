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
	public class IeGeran_MsMeasurementCapability_ValuePart
	{
		public byte extendedMeasurmentCapability
		{
			get; internal set;
		}

		public byte smsValue
		{
			get; internal set;
		}

		public byte smValue
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
extendedMeasurmentCapability = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
smsValue = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
smValue = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}
}
