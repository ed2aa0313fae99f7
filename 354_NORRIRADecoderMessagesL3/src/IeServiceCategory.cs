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
	public class IeServiceCategory
	{
		public byte length { get; internal set; }
		public byte emergencyServiceCategoryValue { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (8) bits: length = 
				length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				cursor.PushBitLimit(length * 8); // Produces: 8 bits
				try
				{
						// @Skip 1 bit
						cursor.Move(1);
						// Decode (7) bits: emergencyServiceCategoryValue = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
							emergencyServiceCategoryValue = (byte)temp;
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
