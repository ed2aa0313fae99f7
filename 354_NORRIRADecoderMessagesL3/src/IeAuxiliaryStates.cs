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
	public class IeAuxiliaryStates
	{
		public byte Length { get; internal set; }
		public byte Ext_O3 { get; internal set; }
		public byte HoldAuxiliaryState { get; internal set; }
		public byte MultiPartyAuxiliaryState { get; internal set; }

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

						// Decode (1) bits: Ext_O3 = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							Ext_O3 = (byte)temp;
						}
						// Skip 3 spare bits
						cursor.Move(3);
						// Decode (2) bits: HoldAuxiliaryState = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
							HoldAuxiliaryState = (byte)temp;
						}
						// Decode (2) bits: MultiPartyAuxiliaryState = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
							MultiPartyAuxiliaryState = (byte)temp;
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
