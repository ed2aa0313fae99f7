using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpPRACHPreambleRadio
	{
		private byte m_length;

		private short m_initialOutputPower;

		private ushort m_powerRampStepSize;

		private short m_networkMaxAllowedTxPower;

		private short m_ueMaxTxPowerCapability;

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

		public short InitialOutputPower
		{
			get
			{
				return this.m_initialOutputPower;
			}
			internal set
			{
				this.m_initialOutputPower = value;
			}
		}

		public ushort PowerRampStepSize
		{
			get
			{
				return this.m_powerRampStepSize;
			}
			internal set
			{
				this.m_powerRampStepSize = value;
			}
		}

		public short Network_MaxAllowedTxPower
		{
			get
			{
				return this.m_networkMaxAllowedTxPower;
			}
			internal set
			{
				this.m_networkMaxAllowedTxPower = value;
			}
		}

		public short UE_MaxTxPowerCapability
		{
			get
			{
				return this.m_ueMaxTxPowerCapability;
			}
			internal set
			{
				this.m_ueMaxTxPowerCapability = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.InitialOutputPower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.PowerRampStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Network_MaxAllowedTxPower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.UE_MaxTxPowerCapability = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		}
	}
}
