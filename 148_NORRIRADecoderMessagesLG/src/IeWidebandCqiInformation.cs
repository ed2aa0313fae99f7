using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// IE stores wideband CQI information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeWidebandCqiInformation
	{
		private byte m_rank1Cqi;
		/// <summary>
		/// This field represents a wideband CQI for 1 layer transmissions.
		/// </summary>
		public byte Rank1Cqi
		{
			get
			{
				return m_rank1Cqi;
			}
			internal set
			{
				m_rank1Cqi = value;
			}
		}

		private byte m_rank1Pmi;
		/// <summary>
		/// This field represents the highest priority PMI for a closed loop spatial multiplexing.
		/// </summary>
		public byte Rank1Pmi
		{
			get
			{
				return m_rank1Pmi;
			}
			internal set
			{
				m_rank1Pmi = value;
			}
		}

		private byte m_rank2Carrier0Cqi;
		/// <summary>
		/// This field represents a wideband CQI of first codeword in case of transmitting 2 codewords.
		/// </summary>
		public byte Rank2Carrier0Cqi
		{
			get
			{
				return m_rank2Carrier0Cqi;
			}
			internal set
			{
				m_rank2Carrier0Cqi = value;
			}
		}

		private byte m_rank2Carrier1Cqi;
		/// <summary>
		/// This field represents a wideband CQI of second codeword in case of transmitting 2 codewords.
		/// </summary>
		public byte Rank2Carrier1Cqi
		{
			get
			{
				return m_rank2Carrier1Cqi;
			}
			internal set
			{
				m_rank2Carrier1Cqi = value;
			}
		}

		private byte m_rank2Pmi;
		/// <summary>
		/// This field represents the highest priority PMI for an open loop spatial multiplexing (2 layer transmission).
		/// </summary>
		public byte Rank2Pmi
		{
			get
			{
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
			Rank1Cqi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Rank1Pmi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Rank2Carrier0Cqi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Rank2Carrier1Cqi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Rank2Pmi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
