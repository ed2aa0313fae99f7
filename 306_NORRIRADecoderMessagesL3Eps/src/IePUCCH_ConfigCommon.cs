#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePUCCH_ConfigCommon
	{
		internal byte m_deltaPUCCH_Shift = default(byte);
		internal byte m_nRB_CQI = default(byte); // (0 .. 98)
		internal byte m_nCS_AN = default(byte); // (0 .. 7)
		internal ushort m_n1PUCCH_AN = default(ushort); // (0 .. 2047)

		/// <summary>
		/// delta-PUCCH-Shift
		/// </summary>
		public byte deltaPUCCH_Shift
		{
			get { return this.m_deltaPUCCH_Shift; }
			internal set
			{
				this.m_deltaPUCCH_Shift = value;
			}
		}
		/// <summary>
		/// nRB-CQI
		/// </summary>
		public byte nRB_CQI
		{
			get { return this.m_nRB_CQI; }
			internal set
			{
				this.m_nRB_CQI = value;
			}
		}
		/// <summary>
		/// nCS-AN
		/// </summary>
		public byte nCS_AN
		{
			get { return this.m_nCS_AN; }
			internal set
			{
				this.m_nCS_AN = value;
			}
		}
		/// <summary>
		/// n1PUCCH-AN
		/// </summary>
		public ushort n1PUCCH_AN
		{
			get { return this.m_n1PUCCH_AN; }
			internal set
			{
				this.m_n1PUCCH_AN = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.deltaPUCCH_Shift = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.nRB_CQI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			this.nCS_AN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.n1PUCCH_AN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
		}
	}
}

#pragma warning restore 1591
