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
	public class IeKeypadFacility
	{
		public byte Spare { get; internal set; }
		public byte KeypadInformation { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (1) bits: Spare = Mandatory
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					Spare = (byte)temp;
				}
				// Decode (7) bits: KeypadInformation = Mandatory
				{
					uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
					KeypadInformation = (byte)temp;
				}
		}
	}
}
