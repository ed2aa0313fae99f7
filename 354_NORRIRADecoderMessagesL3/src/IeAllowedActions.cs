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
	public class IeAllowedActions
	{
		public byte Length { get; internal set; }
		public byte CcbsActivation { get; internal set; }
		public byte Spare { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (8) bits: Length = Mandatory     Fixed Length: [1]
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(Length < 1 || Length > 1)
				{
					context.AddRangeFaultWarning("Length", Length, "[1]", cursor.BitPosition-8, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(Length * 8); // Produces: 8 bits
				try
				{
					// next child...

						// Decode (1) bits: CcbsActivation = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							CcbsActivation = (byte)temp;
						}
						// Decode (7) bits: Spare = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
							Spare = (byte)temp;
						}
				}
				finally
				{
					// Pop bit limit
					cursor.PopBitLimit();
				}
		}
	}
}
