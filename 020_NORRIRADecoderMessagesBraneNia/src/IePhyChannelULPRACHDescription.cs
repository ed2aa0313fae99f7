using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhyChannelULPRACHDescription
	{

			public ushort AvailSignature
			{
				get
				{
					return m_availSignature;
				}
				internal set
				{
					m_availSignature = value;
				}
			}

			public byte AvailSpreadFactor
			{
				get
				{
					return m_availSpreadFactor;
				}
				internal set
				{
					m_availSpreadFactor = value;
				}
			}

			public byte PreambleSC
			{
				get
				{
					return m_preambleSC;
				}
				internal set
				{
					m_preambleSC = value;
				}
			}

			public ushort AvailSubChNo
			{
				get
				{
					return m_availSubChNo;
				}
				internal set
				{
					m_availSubChNo = value;
				}
			}

			public byte PunctLimit
			{
				get
				{
					return m_punctLimit;
				}
				internal set
				{
					m_punctLimit = value;
				}
			}

			public IePhyChannelULPRACHDescription.TagEXTENDED_DATA OptionalEXTENDED_DATA
			{
				get
				{
					return m_optionalExtendedData;
				}
				internal set
				{
					m_optionalExtendedData = value;
				}
			}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.AvailSignature = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.AvailSpreadFactor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PreambleSC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.AvailSubChNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.PunctLimit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (cursor.BitsLeft > 31)
			{
				IePhyChannelULPRACHDescription.TagEXTENDED_DATA tagEXTENDED_DATA = new IePhyChannelULPRACHDescription.TagEXTENDED_DATA();
				tagEXTENDED_DATA.Decode(frame, cursor, context);
				this.OptionalEXTENDED_DATA = tagEXTENDED_DATA;
			}
		}

		private ushort m_availSignature;

		private byte m_availSpreadFactor;

		private byte m_preambleSC;

		private ushort m_availSubChNo;

		private byte m_punctLimit;

		private IePhyChannelULPRACHDescription.TagEXTENDED_DATA m_optionalExtendedData;

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagEXTENDED_DATA
		{

				public byte PowerRampStep
				{
					get
					{
						return m_powerRampStep;
					}
					internal set
					{
						m_powerRampStep = value;
					}
				}

				public byte PreambleRetransMax
				{
					get
					{
						return m_preambleRetransMax;
					}
					internal set
					{
						m_preambleRetransMax = value;
					}
				}

				public sbyte ConstantValue
				{
					get
					{
						return m_constantValue;
					}
					internal set
					{
						m_constantValue = value;
					}
				}

				public sbyte PrimaryCPICH_TXPower
				{
					get
					{
						return m_primaryCpichTxPower;
					}
					internal set
					{
						m_primaryCpichTxPower = value;
					}
				}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PowerRampStep = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.PreambleRetransMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.ConstantValue = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				this.PrimaryCPICH_TXPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			}

			private byte m_powerRampStep;

			private byte m_preambleRetransMax;

			private sbyte m_constantValue;

			private sbyte m_primaryCpichTxPower;
		}
	}
}
