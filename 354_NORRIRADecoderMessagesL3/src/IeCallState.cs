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
	public class IeCallState
	{
		public byte CodingStandard { get; internal set; }
		public byte CallStateValue { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{
				// Decode (2) bits: CodingStandard = 
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					CodingStandard = (byte)temp;
				}
				// Decode (6) bits: CallStateValue = 
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
					CallStateValue = (byte)temp;
				}
		}
	}
}
