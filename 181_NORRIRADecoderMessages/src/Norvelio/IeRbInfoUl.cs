using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRbInfoUl
	{
		private byte ulRlcMode;

		private ushort pduSize;

		private byte sduDiscardMode;

		private ushort transWinSize;

		private byte maxRst;

		private byte pollPdu;

		private ushort timePollPeriodic;

		public byte UlRlcMode
		{
			get
			{
				return ulRlcMode;
			}
			internal set
			{
				ulRlcMode = value;
			}
		}

		public ushort PduSize
		{
			get
			{
				return pduSize;
			}
			internal set
			{
				pduSize = value;
			}
		}

		public byte SduDiscardMode
		{
			get
			{
				return sduDiscardMode;
			}
			internal set
			{
				sduDiscardMode = value;
			}
		}

		public ushort TransWinSize
		{
			get
			{
				return transWinSize;
			}
			internal set
			{
				transWinSize = value;
			}
		}

		public byte MaxRst
		{
			get
			{
				return maxRst;
			}
			internal set
			{
				maxRst = value;
			}
		}

		public byte PollPdu
		{
			get
			{
				return pollPdu;
			}
			internal set
			{
				pollPdu = value;
			}
		}

		public ushort TimePollPeriodic
		{
			get
			{
				return timePollPeriodic;
			}
			internal set
			{
				timePollPeriodic = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			UlRlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PduSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			SduDiscardMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TransWinSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			MaxRst = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PollPdu = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TimePollPeriodic = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}

		public IeRbInfoUl()
		{
		}
	}
}
