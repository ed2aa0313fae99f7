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
	public class IeConnectedNumber
	{
		public byte Length { get; internal set; }
		public byte Ext_O3 { get; internal set; }
		public byte TypeOfNumber { get; internal set; }
		public byte NumberPlanIdentification { get; internal set; }
		public TagCN_O3A OptionalCN_O3A { get; internal set; }
		public IeBcdNumberString bcdNumberString { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (8) bits: Length = Mandatory   Range: [1 - 12]
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(Length < 1 || Length > 12)
				{
					context.AddRangeFaultWarning("Length", Length, "[1 - 12]", cursor.BitPosition-8, cursor.BitPosition - 1);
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
						// Decode (3) bits: TypeOfNumber = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
							TypeOfNumber = (byte)temp;
						}
						// Decode (4) bits: NumberPlanIdentification = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
							NumberPlanIdentification = (byte)temp;
						}
						// If Unknown, Inferred: Ext_O3 == 0
						if(Ext_O3 == 0)
						{
							TagCN_O3A tempOptionalCN_O3A = new TagCN_O3A();
							tempOptionalCN_O3A.Decode(frame, cursor, context);
							OptionalCN_O3A = tempOptionalCN_O3A;
						}
						{
							IeBcdNumberString temp = new IeBcdNumberString();
							temp.Decode(frame, cursor, context, cursor.BitsLeft / 8);
							bcdNumberString = temp;
						}
				}
				finally
				{
					// Pop bit limit
					cursor.PopBitLimit();
				}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCN_O3A
		{
			public byte Ext_O3a { get; internal set; }
			public byte PresentationIndicator { get; internal set; }
			public byte Spare { get; internal set; }
			public byte ScreeningIndicator { get; internal set; }

			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{
					// Decode (1) bits: Ext_O3a = 
					{
						uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						Ext_O3a = (byte)temp;
					}
					// Decode (2) bits: PresentationIndicator = 
					{
						uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						PresentationIndicator = (byte)temp;
					}
					// Decode (3) bits: Spare = 
					{
						uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						Spare = (byte)temp;
					}
					// Decode (2) bits: ScreeningIndicator = 
					{
						uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						ScreeningIndicator = (byte)temp;
					}
			}
		}
	}
}
