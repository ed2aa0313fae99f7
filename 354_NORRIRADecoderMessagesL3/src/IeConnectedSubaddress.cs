namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.Workflow.ComponentModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeConnectedSubaddress
	{
		public byte Length { get; internal set; }
		public byte Ext_O3 { get; internal set; }
		public byte TypeOfSubaddress { get; internal set; }
		public byte OddEvenIndicator { get; internal set; }
		public byte Spare { get; internal set; }
		private ReadOnlyCollection<byte> m_subaddressInformation = null;
		public ReadOnlyCollection<byte> SubaddressInformation
		{
			get
			{
				if (m_subaddressInformation == null)
				{
					m_subaddressInformation = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_subaddressInformation;
			}
			internal set { m_subaddressInformation = value; }
		}

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
		{

				// Decode (8) bits: Length = Mandatory   Range: [0 - 21]
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(Length > 21)
				{
					context.AddRangeFaultWarning("Length", Length, "[0 - 21]", cursor.BitPosition-8, cursor.BitPosition - 1);
				}
				if(Length == 0)
				{
					return;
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
						// Decode (3) bits: TypeOfSubaddress = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
							TypeOfSubaddress = (byte)temp;
						}
						// Decode (1) bits: OddEvenIndicator = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							OddEvenIndicator = (byte)temp;
						}
						// Decode (3) bits: Spare = 
						{
							uint temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
							Spare = (byte)temp;
						}
						// Decode (8) bits: SubaddressInformation = 
						{
							List<byte> temp = new List<byte>();
							for(int count = 0; (count < 20) && (count < Length-1); count++)
							{
								temp.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
							}
							SubaddressInformation = new ReadOnlyCollection<byte>(temp);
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
