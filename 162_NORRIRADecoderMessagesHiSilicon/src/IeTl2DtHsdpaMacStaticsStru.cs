using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// IeTl2DtHsdpaMacStaticsStru
	/// 
	///              HSDPA   
	///             HICH        hichSICHsdpa.h
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTl2DtHsdpaMacStaticsStru
	{
		#region Private fields

		private uint m_rbId;
		private uint m_recvCnt;
		private uint m_errorCnt;
		private uint m_hisichCnt;
		private uint m_pduRecvRate;
		private uint m_pduAvgSize;
		#endregion
		#region Public properties

		public uint RbId
		{
			get
			{
				return m_rbId;
			}
			internal set
			{
				m_rbId = value;
			}
		}

		public uint RecvCnt
		{
			get
			{
				return m_recvCnt;
			}
			internal set
			{
				m_recvCnt = value;
			}
		}

		public uint ErrorCnt
		{
			get
			{
				return m_errorCnt;
			}
			internal set
			{
				m_errorCnt = value;
			}
		}

		public uint HISICHCnt
		{
			get
			{
				return m_hisichCnt;
			}
			internal set
			{
				m_hisichCnt = value;
			}
		}

		public uint PduRecvRate
		{
			get
			{
				return m_pduRecvRate;
			}
			internal set
			{
				m_pduRecvRate = value;
			}
		}

		public uint PduAvgSize
		{
			get
			{
				return m_pduAvgSize;
			}
			internal set
			{
				m_pduAvgSize = value;
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Decoder for IeTl2DtHsdpaMacStaticsStru
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			RbId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RecvCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ErrorCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			HISICHCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PduRecvRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PduAvgSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

		#endregion
	}
}
