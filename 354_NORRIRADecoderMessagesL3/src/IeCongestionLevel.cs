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
	public class IeCongestionLevel
	{
		public byte CongestionLevel { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (4) bits: CongestionLevel = 
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					CongestionLevel = (byte)temp;
				}
		}
	}
}
