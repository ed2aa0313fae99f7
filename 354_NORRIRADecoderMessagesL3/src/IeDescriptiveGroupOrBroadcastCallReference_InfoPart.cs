using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Descriptive_Group_Or_Broadcast_CallReference_InfoPart
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDescriptiveGroupOrBroadcastCallReference_InfoPart
	{
		public UInt32 BinaryCallRef { get; internal set; }

		public byte SF { get; internal set; }

		public byte AF { get; internal set; }

		public byte CallPriority { get; internal set; }

		public byte CipheringInformation { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BinaryCallRef = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 27);
			this.SF = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.AF = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.CallPriority = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.CipheringInformation = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}
}
