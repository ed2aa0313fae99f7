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
	public class IeCause
	{
		public byte Length { get; internal set; }
		public byte Ext_O3 { get; internal set; }
		public byte CodingStandard { get; internal set; }
		public byte Spare { get; internal set; }
		public byte Location { get; internal set; }
		public TagOctet3A OptionalOctet3A { get; internal set; }
		public byte Ext_O4 { get; internal set; }
		public byte CauseValue { get; internal set; }
		public IeCcCause_DiagnosticsInformation Optionaldiagnostics { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (8) bits: Length = Mandatory   Range: [2 - 30]
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(Length < 2 || Length > 30)
				{
					context.AddRangeFaultWarning("Length", Length, "[2 - 30]", cursor.BitPosition-8, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(Length * 8); // Produces: 8 bits
				try
				{
					// next child...

						// Decode (1) bits: Ext_O3 = Mandatory
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							Ext_O3 = (byte)temp;
						}
						// Decode (2) bits: CodingStandard = Mandatory
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
							CodingStandard = (byte)temp;
						}
						// Decode (1) bits: Spare = Mandatory
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							Spare = (byte)temp;
						}
						// Decode (4) bits: Location = Mandatory
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
							Location = (byte)temp;
						}
						// If Unknown, Inferred: Ext_O3 == 0
						if(Ext_O3 == 0)
						{
							TagOctet3A tempOptionalOctet3A = new TagOctet3A();
							tempOptionalOctet3A.Decode(frame, cursor, context);
							OptionalOctet3A = tempOptionalOctet3A;
						}
						// Decode (1) bits: Ext_O4 = Mandatory   Fixed Length: [1]
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							Ext_O4 = (byte)temp;
						}
						if(Ext_O4 < 1 || Ext_O4 > 1)
						{
							context.AddRangeFaultWarning("Ext_O4", Ext_O4, "[1]", cursor.BitPosition-1, cursor.BitPosition - 1);
						}
						// Decode (7) bits: CauseValue = Mandatory
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
							CauseValue = (byte)temp;
						}
						// If Unknown, Inferred: cursor.BitsLeft >= 8
						if(cursor.BitsLeft >= 8)
						{
							IeCcCause_DiagnosticsInformation tempOptionaldiagnostics = new IeCcCause_DiagnosticsInformation();
							tempOptionaldiagnostics.Decode(frame, cursor, context, CauseValue);
							Optionaldiagnostics = tempOptionaldiagnostics;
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
		public class TagOctet3A
		{
			public byte Ext_O3A { get; internal set; }
			public byte Recommendation { get; internal set; }

			public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
			{
					// Decode (1) bits: Ext_O3A = Mandatory     Fixed Length: [1]
					{
						uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						Ext_O3A = (byte)temp;
					}
					if(Ext_O3A < 1 || Ext_O3A > 1)
					{
						context.AddRangeFaultWarning("Ext_O3A", Ext_O3A, "[1]", cursor.BitPosition-1, cursor.BitPosition - 1);
					}
					// Decode (7) bits: Recommendation = Mandatory
					{
						uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
						Recommendation = (byte)temp;
					}
			}
		}
	}
}
