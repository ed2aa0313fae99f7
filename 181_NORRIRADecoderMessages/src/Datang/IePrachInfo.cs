namespace NORRIRA.Decoder.Messages.Datang
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// PRACH INFORMATION<br /> 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePrachInfo
	{
		/// <summary>
		/// TX Power of Random Access ( dBm)
		/// </summary>
		private short m_TxPower;

		/// <summary>
		/// TX Power of Random Access ( dBm)
		/// </summary>
		public short TxPower
		{
			get
			{
				return this.m_TxPower;
			}
			internal set
			{
				this.m_TxPower = value;
			}
		}

		/// <summary>
		/// The number of chips from the starting delay of Primary CCPCH
		/// </summary>
		private short m_PrachTimingAdvance;

		/// <summary>
		/// The number of chips from the starting delay of Primary CCPCH
		/// </summary>
		public short PrachTimingAdvance
		{
			get
			{
				return this.m_PrachTimingAdvance;
			}
			internal set
			{
				this.m_PrachTimingAdvance = value;
			}
		}

		/// <summary>
		/// Physical Channel ID. 
		/// The channelization code is described as P-CCPCH and PRACH pair
		/// </summary>
		private ushort m_PrachPhysicalChannelId;

		/// <summary>
		/// Physical Channel ID. 
		/// The channelization code is described as P-CCPCH and PRACH pair
		/// </summary>
		public ushort PrachPhysicalChannelId
		{
			get
			{
				return this.m_PrachPhysicalChannelId;
			}
			internal set
			{
				this.m_PrachPhysicalChannelId = value;
			}
		}

		/// <summary>
		/// Number of the RACH sub channel used for transmission of this RACH transmission
		/// </summary>
		private ushort m_PrachSubSfn;

		/// <summary>
		/// Number of the RACH sub channel used for transmission of this RACH transmission
		/// </summary>
		public ushort PrachSubSfn
		{
			get
			{
				return this.m_PrachSubSfn;
			}
			internal set
			{
				this.m_PrachSubSfn = value;
			}
		}

		/// <summary>
		/// Subframe number of this RACH access
		/// </summary>
		private byte m_PrachSf;

		/// <summary>
		/// Subframe number of this RACH access
		/// </summary>
		public byte PrachSf
		{
			get
			{
				return this.m_PrachSf;
			}
			internal set
			{
				this.m_PrachSf = value;
			}
		}

		/// <summary>
		/// Timeslot number in which this RACH message is sent
		/// </summary>
		private byte m_PrachTsn;

		/// <summary>
		/// Timeslot number in which this RACH message is sent
		/// </summary>
		public byte PrachTsn
		{
			get
			{
				return this.m_PrachTsn;
			}
			internal set
			{
				this.m_PrachTsn = value;
			}
		}

		/// <summary>
		/// TTI number of this RACH message
		/// </summary>
		private byte m_PrachTti;

		/// <summary>
		/// TTI number of this RACH message
		/// </summary>
		public byte PrachTti
		{
			get
			{
				return this.m_PrachTti;
			}
			internal set
			{
				this.m_PrachTti = value;
			}
		}

		/// <summary>
		/// Message length ( Octets)
		/// </summary>
		private ushort m_RachLength;

		/// <summary>
		/// Message length ( Octets)
		/// </summary>
		public ushort RachLength
		{
			get
			{
				return this.m_RachLength;
			}
			internal set
			{
				this.m_RachLength = value;
			}
		}

		/// <summary>
		/// Number of head padding bytes in the Random Access message
		/// </summary>
		private ushort m_RachHeadPadding;

		/// <summary>
		/// Number of head padding bytes in the Random Access message
		/// </summary>
		public ushort RachHeadPadding
		{
			get
			{
				return this.m_RachHeadPadding;
			}
			internal set
			{
				this.m_RachHeadPadding = value;
			}
		}

		/// <summary>
		/// PRACH Data
		/// </summary>
		private ReadOnlyCollection<byte> m_rachData;

		/// <summary>
		/// PRACH Data
		/// </summary>
		public ReadOnlyCollection<byte> RachData
		{
			get
			{
				if (this.m_rachData == null)
				{
					this.m_rachData = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m_rachData;
			}
			internal set
			{
				this.m_rachData = value;
			}
		}

		/// <summary>
		/// Decode IePrachInfo
		/// </summary>
		/// <param name="frame">frame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.TxPower = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
			this.PrachTimingAdvance = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
			this.PrachPhysicalChannelId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.PrachSubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.PrachSf = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PrachTsn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PrachTti = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.RachLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.RachHeadPadding = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			int capacity;
			if ((uint)this.RachLength <= 65536u)
			{
				capacity = (int)this.RachLength;
			}
			else
			{
				capacity = 65536;
			}

			List<byte> list = new List<byte>(capacity);
			for (int num = 0; num < 65536 && num < (int)this.RachLength; num++)
			{
				list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this.RachData = new ReadOnlyCollection<byte>(list);
		}

		/// <summary>
		/// IePrachInfo
		/// </summary>
		public IePrachInfo()
		{
		}
	}
}
