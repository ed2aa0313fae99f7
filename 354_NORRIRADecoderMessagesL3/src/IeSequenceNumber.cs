using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSequenceNumber
	{
		public byte Length { get; internal set; }
		public uint sequenceNumber { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = frame.Data.ToByteBigEndian(cursor);
			this.sequenceNumber = frame.Data.ToUInt32BigEndian(cursor, 32);
		}
	}
}
