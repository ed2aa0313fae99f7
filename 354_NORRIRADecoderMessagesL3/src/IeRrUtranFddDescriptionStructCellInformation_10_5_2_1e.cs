using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>
/// 10.5.2.1e
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class CellInformationElement
	{
		public byte Diversity
		{
			get;
			internal set;
		}
		public ushort ScramblingCode
		{
			get;
			internal set;
		}
		#region Decoder method
		/// <summary>
		/// Message decoder.
		/// </summary>
		/// <param name="frame">Data frame holding bits to decode on the form byte[].</param>
		/// <param name="cursor">Cursor dictating where to read data from the frame.</param>
		/// <param name="context">Decoder context. Return decoder information.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Diversity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ScramblingCode = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
		}		
		#endregion
	}
	
	#region Private members
	/// <summary>
	/// Based on table 3GPP TS 44.018 v7.21.0 release 7, table 12.8.2 Column titled m_bitLength
	/// </summary>
	private static readonly Dictionary<int, int> BitlimitFromNumberOfCells = new Dictionary<int, int>()
	{
		{0, 0},
		{1, 10},
		{2, 19},
		{3, 28},
		{4, 36},
		{5, 44},
		{6, 52},
		{7, 60},
		{8, 67},
		{9, 74},
		{10,	 81},
		{11,	 88},
		{12,	 95},
		{13,	102},
		{14,	109},
		{15,	116},
		{16,	122}
	};
	#endregion
	public byte FddIndic0
	{
		get;
		internal set;
	}
	public byte NrOfFddCells
	{
		get;
		internal set;
	}
	private System.Collections.ObjectModel.ReadOnlyCollection<CellInformationElement> m_cellInformation;
	public ReadOnlyCollection<CellInformationElement> CellInformation
	{
		get
		{
			if (m_cellInformation == null)
				m_cellInformation = new ReadOnlyCollection<CellInformationElement>(new List<CellInformationElement>());
			return m_cellInformation;
		}
		internal set
		{
			m_cellInformation = value;
		}
	}
	#region Decoder method
	/// <summary>
	/// Message decoder.
	/// </summary>
	/// <param name="frame">Data frame holding bits to decode on the form byte[].</param>
	/// <param name="cursor">Cursor dictating where to read data from the frame.</param>
	/// <param name="context">Decoder context. Return decoder information.</param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		FddIndic0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		NrOfFddCells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		var cellInfoList = new List<CellInformationElement>();
		if(NrOfFddCells > 0)
		{
			//spare bits are not specified to be ignored according to 3GPP, therefore type dependent decoding is used here
			int bitsToDecode;
			if(BitlimitFromNumberOfCells.TryGetValue(NrOfFddCells, out bitsToDecode))
			{
				cursor.PushBitLimit(bitsToDecode);
				var channelList = new List<ushort>(FrequencyListDecode.DecodeChannels(frame, cursor, 10,FddIndic0==1?(int?)0 : default(int?) ));
				channelList.Sort();
				foreach (var channel in channelList)
				{
					var cell = new CellInformationElement();
					cell.Diversity = (byte)((channel & 0x200) >> 9);
					cell.ScramblingCode = (ushort)(channel & 0x1ff);
					cellInfoList.Add(cell);
				}
			}
			cursor.PopBitLimit();
		}
		
		CellInformation = new ReadOnlyCollection<CellInformationElement>(cellInfoList);
	}
	#endregion
}
}
