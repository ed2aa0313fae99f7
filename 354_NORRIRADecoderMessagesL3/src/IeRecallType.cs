namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.Workflow.ComponentModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRecallType
	{
		public byte Spare { get; internal set; }
		public byte RecallType { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (5) bits: Spare = 
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
					Spare = (byte)temp;
				}
				// Decode (3) bits: RecallType = 
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					RecallType = (byte)temp;
				}
		}
	}
}
