using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE RadioPriority
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioPriority
	{
		public byte Spare { get; internal set; }

		public byte RadioPriorityLevelValue { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Spare = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.RadioPriorityLevelValue = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
