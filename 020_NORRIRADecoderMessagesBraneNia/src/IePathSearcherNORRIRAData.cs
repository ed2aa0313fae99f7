using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;


using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePathSearcherNORRIRAData
	{
		byte m_length;
		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}

		ushort m_uarfcn;
		public ushort UARFCN
		{
			get
			{
				return this.m_uarfcn;
			}
			internal set
			{
				this.m_uarfcn = value;
			}
		}

		ushort m_primaryScramblingCode;
		public ushort PrimaryScramblingCode
		{
			get
			{
				return this.m_primaryScramblingCode;
			}
			internal set
			{
				this.m_primaryScramblingCode = value;
			}
		}

		ushort m_pathType;
		public ushort PathType
		{
			get
			{
				return this.m_pathType;
			}
			internal set
			{
				this.m_pathType = value;
			}
		}

		IeTvpFloatLittleEndian_FixedPoint_Q8_7 m_rssi;
		public IeTvpFloatLittleEndian_FixedPoint_Q8_7 RSSI
		{
			get
			{
				return this.m_rssi;
			}
			internal set
			{
				this.m_rssi = value;
			}
		}

		IeTvpFloatLittleEndian_FixedPoint_Q8_7 m_rscp;
		public IeTvpFloatLittleEndian_FixedPoint_Q8_7 RSCP
		{
			get
			{
				return this.m_rscp;
			}
			internal set
			{
				this.m_rscp = value;
			}
		}

		ushort m_txDiversity;
		public ushort TXdiversity
		{
			get
			{
				return this.m_txDiversity;
			}
			internal set
			{
				this.m_txDiversity = value;
			}
		}

		ReadOnlyCollection<IePathSearcherNORRIRADataItem> m_pathInformation;
		public ReadOnlyCollection<IePathSearcherNORRIRADataItem> PathInformation
		{
			get
			{
				if (this.m_pathInformation == null)
				{
					this.m_pathInformation = new ReadOnlyCollection<IePathSearcherNORRIRADataItem>(new List<IePathSearcherNORRIRADataItem>());
				}

				return this.m_pathInformation;
			}
			internal set
			{
				this.m_pathInformation = value;
			}
		}
		#region IMessageDecoder Members

		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// 1. Byte: IE Length = 18..48
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// and police the value gainst the description, alert user if necessary
			if (this.Length < 18 || this.Length > 48)
			{
				context.AddRangeFaultWarning
					(
						Strings.DECODER_IE_POLICE_WARNING_TEXT,
						this.Length,
						Strings.DECODER_IE_RANGE_POLICE_SUFFIX,
						cursor.BitPosition - 8,
						cursor.BitPosition - 1
					);
			}

			// 2. Byte: UARFCN
			this.UARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
			// 4. Byte: Primary Scrambling Code
			this.PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
			// 6. Byte: Path Type
			this.PathType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
			// 8. Byte: RSSI IeTvpFloatLittleEndian_FixedPoint_Q8_7
		
			this.RSSI = new IeTvpFloatLittleEndian_FixedPoint_Q8_7();
			this.RSSI.Decode(frame, cursor, context);
		
			// 10. Byte: RSCP IeTvpFloatLittleEndian_FixedPoint_Q8_7
		
			this.RSCP = new IeTvpFloatLittleEndian_FixedPoint_Q8_7();
			this.RSCP.Decode(frame, cursor, context);
		
			// 12. Byte: TX diversity
			this.TXdiversity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
			// 14. Byte: the maximum amount of Paths are 6
			List<IePathSearcherNORRIRADataItem> temp = new List<IePathSearcherNORRIRADataItem>(6);
			for (int i = 0; i < 6 && cursor.BitsLeft > 47; i++)
			{

				IePathSearcherNORRIRADataItem item = new IePathSearcherNORRIRADataItem();
				item.Decode(frame, cursor, context);	
				temp.Add(item);
				
			}
			this.PathInformation = new ReadOnlyCollection<IePathSearcherNORRIRADataItem>(temp);
			 
		}
		#endregion
	}
}
