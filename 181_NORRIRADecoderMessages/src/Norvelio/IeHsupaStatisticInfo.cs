using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeHsupaStatisticInfo
	{
		private System.UInt32 m_edchTransmissionRate;
		private System.UInt32 m_firstTransmissionAckedRate;
		private System.UInt32 m_secondTransmissionAckedRate;
		private System.UInt32 m_moreTransmissionsAckedRate;
		private System.UInt16 m_transmittedTbsAmount;
		private System.UInt16 m_firstTransmissionAckedTbs;
		private System.UInt16 m_secondTransmissionAckedTbs;
		private System.UInt16 m_moreTransmissionsAckedTbs;
		private System.UInt16 m_failedTransmissionTbs;
		private System.Byte m_grantTtiPercent;
		public System.UInt32 EdchTransmissionRate
		{
			get
			{
				return m_edchTransmissionRate;
			}
			internal set
			{
				m_edchTransmissionRate = value;
			}
		}
		public System.UInt32 FirstTransmissionAckedRate
		{
			get
			{
				return m_firstTransmissionAckedRate;
			}
			internal set
			{
				m_firstTransmissionAckedRate = value;
			}
		}
		public System.UInt32 SecondTransmissionAckedRate
		{
			get
			{
				return m_secondTransmissionAckedRate;
			}
			internal set
			{
				m_secondTransmissionAckedRate = value;
			}
		}
		public System.UInt32 MoreTransmissionsAckedRate
		{
			get
			{
				return m_moreTransmissionsAckedRate;
			}
			internal set
			{
				m_moreTransmissionsAckedRate = value;
			}
		}
		public System.UInt16 TransmittedTbsAmount
		{
			get
			{
				return m_transmittedTbsAmount;
			}
			internal set
			{
				m_transmittedTbsAmount = value;
			}
		}
		public System.UInt16 FirstTransmissionAckedTbs
		{
			get
			{
				return m_firstTransmissionAckedTbs;
			}
			internal set
			{
				m_firstTransmissionAckedTbs = value;
			}
		}
		public System.UInt16 SecondTransmissionAckedTbs
		{
			get
			{
				return m_secondTransmissionAckedTbs;
			}
			internal set
			{
				m_secondTransmissionAckedTbs = value;
			}
		}
		public System.UInt16 MoreTransmissionsAckedTbs
		{
			get
			{
				return m_moreTransmissionsAckedTbs;
			}
			internal set
			{
				m_moreTransmissionsAckedTbs = value;
			}
		}
		public System.UInt16 FailedTransmissionTbs
		{
			get
			{
				return m_failedTransmissionTbs;
			}
			internal set
			{
				m_failedTransmissionTbs = value;
			}
		}
		public System.Byte GrantTtiPercent
		{
			get
			{
				return m_grantTtiPercent;
			}
			internal set
			{
				m_grantTtiPercent = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.EdchTransmissionRate = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			this.FirstTransmissionAckedRate = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			this.SecondTransmissionAckedRate = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			this.MoreTransmissionsAckedRate = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			this.TransmittedTbsAmount = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.FirstTransmissionAckedTbs = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.SecondTransmissionAckedTbs = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.MoreTransmissionsAckedTbs = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.FailedTransmissionTbs = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.GrantTtiPercent = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8);
		}
	}
}
