using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSrConfiguration
	{
		private EnabledBit m_SrEnable;
		private ushort m_SrPucchResourceIndex;
		private byte m_SrConfigurationIndex;
		private byte m_SrMaximumTransmissions;
		
		public EnabledBit SrEnable
		{
			get
			{
				return m_SrEnable;
			}
			internal set
			{
				m_SrEnable = value;
			}
		}
		
		public ushort SrPucchResourceIndex
		{
			get
			{
				return m_SrPucchResourceIndex;
			}
			internal set
			{
				m_SrPucchResourceIndex = value;
			}
		}
		
		public byte SrConfigurationIndex
		{
			get
			{
				return m_SrConfigurationIndex;
			}
			internal set
			{
				m_SrConfigurationIndex = value;
			}
		}
		
		public byte SrMaximumTransmissions
		{
			get
			{
				return m_SrMaximumTransmissions;
			}
			internal set
			{
				m_SrMaximumTransmissions = value;
			}
		}
		
		
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			m_SrEnable = (EnabledBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			m_SrPucchResourceIndex = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			m_SrConfigurationIndex = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			m_SrMaximumTransmissions = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		}
	}
}
