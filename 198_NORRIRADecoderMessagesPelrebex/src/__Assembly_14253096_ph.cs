using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_AMR_HYST
	{
		private byte m_hysteresis;

		public byte hysteresis
		{
			get
			{
				return this.m_hysteresis;
			}
			internal set
			{
				this.m_hysteresis = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			byte data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			hysteresis = data;
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_RXLEV
	{
		private byte m_rxlev;

		public byte rxlev
		{
			get
			{
				return this.m_rxlev;
			}
			internal set
			{
				this.m_rxlev = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			rxlev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_CHANNEL_DESCRIPTION
	{
		private IeT_CHN_SEL m_channelSelect;

		private IeT_DED_CHANNEL_TYPE m_channelType;

		private byte m_subChannel;

		private IeT_TIMESLOT_NUMBER m_timeslot;

		private IeT_TSC m_tsc;

		public IeT_CHN_SEL channelSelect
		{
			get
			{
				return m_channelSelect;
			}
			internal set
			{
				m_channelSelect = value;
			}
		}

		public IeT_DED_CHANNEL_TYPE channelType
		{
			get
			{
				return m_channelType;
			}
			internal set
			{
				m_channelType = value;
			}
		}

		public byte subChannel
		{
			get
			{
				return m_subChannel;
			}
			internal set
			{
				m_subChannel = value;
			}
		}

		public IeT_TIMESLOT_NUMBER timeslot
		{
			get
			{
				return m_timeslot;
			}
			internal set
			{
				m_timeslot = value;
			}
		}

		public IeT_TSC tsc
		{
			get
			{
				return m_tsc;
			}
			internal set
			{
				this.m_tsc = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeT_CHN_SEL selection = new IeT_CHN_SEL();
			selection.Decode(frame, cursor, context);
			channelSelect = selection;
			IeT_DED_CHANNEL_TYPE dedicatedType = new IeT_DED_CHANNEL_TYPE();
			dedicatedType.Decode(frame, cursor, context);
			channelType = dedicatedType;
			byte b = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			subChannel = b;
			IeT_TIMESLOT_NUMBER slot = new IeT_TIMESLOT_NUMBER();
			slot.Decode(frame, cursor, context);
			timeslot = slot;
			IeT_TSC trainingSequence = new IeT_TSC();
			trainingSequence.Decode(frame, cursor, context);
			tsc = trainingSequence;
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_TIMING_ADVANCE
	{
		private byte m_timingAdvance;

		public byte timingAdvance
		{
			get
			{
				return m_timingAdvance;
			}
			internal set
			{
				m_timingAdvance = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			byte data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			timingAdvance = data;
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_MULTIBAND_REPORT
	{
		private byte m_multiBandReport;

		public byte multiBandReport
		{
			get
			{
				return this.m_multiBandReport;
			}
			internal set
			{
				this.m_multiBandReport = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			multiBandReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_MULTI_SLOT_CFG
	{
		private ReadOnlyCollection<IeT_SLOT_DESC> m_multiSlotConfig;

		public ReadOnlyCollection<IeT_SLOT_DESC> MultiSlotConfig
		{
			get
			{
				if (this.m_multiSlotConfig == null)
				{
					this.m_multiSlotConfig = new ReadOnlyCollection<IeT_SLOT_DESC>(new List<IeT_SLOT_DESC>());
				}
				return this.m_multiSlotConfig;
			}
			internal set
			{
				this.m_multiSlotConfig = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeT_SLOT_DESC> list = new List<IeT_SLOT_DESC>(8);
			for (int i = 0; i < 8; i++)
			{
				IeT_SLOT_DESC item = new IeT_SLOT_DESC();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			MultiSlotConfig = new ReadOnlyCollection<IeT_SLOT_DESC>(list);
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_CIPHER_PARAMS
	{
		private byte m_cipheringOn;

		private byte m_cipherAlgorithm;

		public byte cipheringOn
		{
			get
			{
				return this.m_cipheringOn;
			}
			internal set
			{
				this.m_cipheringOn = value;
			}
		}

		public byte cipherAlgorithm
		{
			get
			{
				return m_cipherAlgorithm;
			}
			internal set
			{
				m_cipherAlgorithm = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			byte data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cipheringOn = data;
			byte data2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cipherAlgorithm = data2;
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_RXQUAL
	{
		private byte m_rxQual;

		public byte rxQual
		{
			get
			{
				return this.m_rxQual;
			}
			internal set
			{
				this.m_rxQual = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			rxQual = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_RADIO_LINK_TIMEOUT
	{
		private byte m_radioLinkTimeout;

		public byte radioLinkTimeout
		{
			get
			{
				return this.m_radioLinkTimeout;
			}
			internal set
			{
				this.m_radioLinkTimeout = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			byte data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			radioLinkTimeout = data;
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_CIPH_INFO_ARRAY
	{
		private ReadOnlyCollection<uint> m_ciphInfo;

		public ReadOnlyCollection<uint> CiphInfo
		{
			get
			{
				if (this.m_ciphInfo == null)
				{
					this.m_ciphInfo = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return this.m_ciphInfo;
			}
			internal set
			{
				this.m_ciphInfo = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<uint> list = new List<uint>(5);
			for (int i = 0; i < 5; i++)
			{
				list.Add(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
			}
			CiphInfo = new ReadOnlyCollection<uint>(list);
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMnc
	{
		private byte m_digit2;

		private byte m_digit1;

		private byte m_digit3;

		public byte digit2
		{
			get
			{
				return this.m_digit2;
			}
			internal set
			{
				m_digit2 = value;
			}
		}

		public byte digit1
		{
			get
			{
				return this.m_digit1;
			}
			internal set
			{
				m_digit1 = value;
			}
		}

		public byte digit3
		{
			get
			{
				return m_digit3;
			}
			internal set
			{
				m_digit3 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint secondDigit = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			digit2 = (byte)secondDigit;
			uint firstDigit = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			digit1 = (byte)firstDigit;
			cursor.Move(4);
			uint thirdDigit = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			digit3 = (byte)thirdDigit;
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_GSM_TIME_DIFF
	{
		private ushort m_timeDiff;

		public ushort time_diff
		{
			get
			{
				return m_timeDiff;
			}
			internal set
			{
				m_timeDiff = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ushort timeDiff = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			time_diff = timeDiff;
		}
	}
}

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT_CELL_MEAS
	{
		private IeT_RADIO_FREQ_NO m_bcchFreq;

		private IeT_BSIC m_bsic;

		private IeT_RXLEV m_rxlev;

		public IeT_RADIO_FREQ_NO bcch_freq
		{
			get
			{
				return m_bcchFreq;
			}
			internal set
			{
				m_bcchFreq = value;
			}
		}

		public IeT_BSIC bsic
		{
			get
			{
				return m_bsic;
			}
			internal set
			{
				m_bsic = value;
			}
		}

		public IeT_RXLEV rxlev
		{
			get
			{
				return m_rxlev;
			}
			internal set
			{
				m_rxlev = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeT_RADIO_FREQ_NO frequency = new IeT_RADIO_FREQ_NO();
			frequency.Decode(frame, cursor, context);
			bcch_freq = frequency;
			IeT_BSIC baseStationCode = new IeT_BSIC();
			baseStationCode.Decode(frame, cursor, context);
			bsic = baseStationCode;
			IeT_RXLEV level = new IeT_RXLEV();
			level.Decode(frame, cursor, context);
			rxlev = level;
		}
	}
}
