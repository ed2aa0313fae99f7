using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// IE stores subband CQI information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSubbandCqiInformation
	{
		ReadOnlyCollection<byte> m_rank1Cqi;
		ReadOnlyCollection<byte> m_rank1Pmi;
		ReadOnlyCollection<byte> m_rank2Carrier0Cqi;
		ReadOnlyCollection<byte> m_rank2Carrier1Cqi;
		ReadOnlyCollection<byte> m_rank2Pmi;
		/// <summary>
		/// This field represents CQI for each subband on 1 layer.
		/// </summary>
		public ReadOnlyCollection<byte> Rank1Cqi
		{
			get
			{
				if (m_rank1Cqi == null)
					m_rank1Cqi = new ReadOnlyCollection<byte>(new List<byte>());
				return m_rank1Cqi;
			}
			internal set
			{
				m_rank1Cqi = value;
			}
		}

		/// <summary>
		/// This field represents the subband precoding matrix indicator to use a closed loop spatial multiplexing in
		/// 1 layer.
		/// </summary>
		public ReadOnlyCollection<byte> Rank1Pmi
		{
			get
			{
				if (m_rank1Pmi == null)
					m_rank1Pmi = new ReadOnlyCollection<byte>(new List<byte>());
				return m_rank1Pmi;
			}
			internal set
			{
				m_rank1Pmi = value;
			}
		}

		/// <summary>
		/// This field represents subband CQI of first codeword in case of transmitting 2 codewords.
		/// </summary>
		public ReadOnlyCollection<byte> Rank2Carrier0Cqi
		{
			get
			{
				if (m_rank2Carrier0Cqi == null)
					m_rank2Carrier0Cqi = new ReadOnlyCollection<byte>(new List<byte>());
				return m_rank2Carrier0Cqi;
			}
			internal set
			{
				m_rank2Carrier0Cqi = value;
			}
		}

		/// <summary>
		/// This field represents subband CQI of second codeword in case of transmitting 2 codeword.
		/// </summary>
		public ReadOnlyCollection<byte> Rank2Carrier1Cqi
		{
			get
			{
				if (m_rank2Carrier1Cqi == null)
					m_rank2Carrier1Cqi = new ReadOnlyCollection<byte>(new List<byte>());
				return m_rank2Carrier1Cqi;
			}
			internal set
			{
				m_rank2Carrier1Cqi = value;
			}
		}

		/// <summary>
		/// This field represents the subband precoding matrix indicator to use closed loop spatial multiplexing
		/// in 2 layer.
		/// </summary>
		public ReadOnlyCollection<byte> Rank2Pmi
		{
			get
			{
				if (m_rank2Pmi == null)
					m_rank2Pmi = new ReadOnlyCollection<byte>(new List<byte>());
				return m_rank2Pmi;
			}
			internal set
			{
				m_rank2Pmi = value;
			}
		}

		/// <summary>
		/// This function decodes the IE data and stores result in properties.
		/// </summary>
		/// <param name="frame">This parameter represents the data frame which contains the IE data.</param>
		/// <param name="cursor">This parameter represents the cursor which is currently pointing to this IE.</param>
		/// <param name="context">This parameter represents the decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#region Variable Declaration
			int indexloop = 0;
			#endregion

			List<byte> rank1CqiList;
			rank1CqiList = new List<byte>(28);
			for (indexloop = 0; indexloop < 28; indexloop++)
			{
				rank1CqiList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			Rank1Cqi = new ReadOnlyCollection<byte>(rank1CqiList);

			List<byte> rank1PmiList;
			rank1PmiList = new List<byte>(28);
			for (indexloop = 0; indexloop < 28; indexloop++)
			{
				rank1PmiList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			Rank1Pmi = new ReadOnlyCollection<byte>(rank1PmiList);

			List<byte> rank2Carrier0CqiList;
			rank2Carrier0CqiList = new List<byte>(28);
			for (indexloop = 0; indexloop < 28; indexloop++)
			{
				rank2Carrier0CqiList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			Rank2Carrier0Cqi = new ReadOnlyCollection<byte>(rank2Carrier0CqiList);

			List<byte> rank2Carrier1CqiList;
			rank2Carrier1CqiList = new List<byte>(28);
			for (indexloop = 0; indexloop < 28; indexloop++)
			{
				rank2Carrier1CqiList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			Rank2Carrier1Cqi = new ReadOnlyCollection<byte>(rank2Carrier1CqiList);

			List<byte> rank2PmiList;
			rank2PmiList = new List<byte>(28);
			for (indexloop = 0; indexloop < 28; indexloop++)
			{
				rank2PmiList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			Rank2Pmi = new ReadOnlyCollection<byte>(rank2PmiList);
		}
	}
}
