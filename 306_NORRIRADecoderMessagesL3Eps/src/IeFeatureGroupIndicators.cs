using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFeatureGroupIndicators
	{
		private IeSaveBitPosition _startPos;

		private uint _contents;

		private IeMoveCursorToAbsolutePosition _jumpToStart;

		private byte _bit1;

		private byte _bit2;

		private byte _bit3;

		private byte _bit4;

		private byte _bit5;

		private byte _bit6;

		private byte _bit7;

		private byte _bit8;

		private byte _bit9;

		private byte _bit10;

		private byte _bit11;

		private byte _bit12;

		private byte _bit13;

		private byte _bit14;

		private byte _bit15;

		private byte _bit16;

		private byte _bit17;

		private byte _bit18;

		private byte _bit19;

		private byte _bit20;

		private byte _bit21;

		private byte _bit22;

		private byte _bit23;

		private byte _bit24;

		private byte _bit25;

		private byte _bit26;

		private byte _bit27;

		private byte _bit28;

		private byte _bit29;

		private byte _bit30;

		private byte _bit31;

		private byte _bit32;

		public IeSaveBitPosition startPos
		{
			get
			{
				return _startPos;
			}
			internal set
			{
				_startPos = value;
			}
		}

		public uint Contents
		{
			get
			{
				return _contents;
			}
			internal set
			{
				_contents = value;
			}
		}

		public IeMoveCursorToAbsolutePosition jumpToStart
		{
			get
			{
				return _jumpToStart;
			}
			internal set
			{
				_jumpToStart = value;
			}
		}

		public byte bit1
		{
			get
			{
				return _bit1;
			}
			internal set
			{
				_bit1 = value;
			}
		}

		public byte bit2
		{
			get
			{
				return _bit2;
			}
			internal set
			{
				_bit2 = value;
			}
		}

		public byte bit3
		{
			get
			{
				return _bit3;
			}
			internal set
			{
				_bit3 = value;
			}
		}

		public byte bit4
		{
			get
			{
				return _bit4;
			}
			internal set
			{
				_bit4 = value;
			}
		}

		public byte bit5
		{
			get
			{
				return _bit5;
			}
			internal set
			{
				_bit5 = value;
			}
		}

		public byte bit6
		{
			get
			{
				return _bit6;
			}
			internal set
			{
				_bit6 = value;
			}
		}

		public byte bit7
		{
			get
			{
				return _bit7;
			}
			internal set
			{
				_bit7 = value;
			}
		}

		public byte bit8
		{
			get
			{
				return _bit8;
			}
			internal set
			{
				_bit8 = value;
			}
		}

		public byte bit9
		{
			get
			{
				return _bit9;
			}
			internal set
			{
				_bit9 = value;
			}
		}

		public byte bit10
		{
			get
			{
				return _bit10;
			}
			internal set
			{
				_bit10 = value;
			}
		}

		public byte bit11
		{
			get
			{
				return _bit11;
			}
			internal set
			{
				_bit11 = value;
			}
		}

		public byte bit12
		{
			get
			{
				return _bit12;
			}
			internal set
			{
				_bit12 = value;
			}
		}

		public byte bit13
		{
			get
			{
				return _bit13;
			}
			internal set
			{
				_bit13 = value;
			}
		}

		public byte bit14
		{
			get
			{
				return _bit14;
			}
			internal set
			{
				_bit14 = value;
			}
		}

		public byte bit15
		{
			get
			{
				return _bit15;
			}
			internal set
			{
				_bit15 = value;
			}
		}

		public byte bit16
		{
			get
			{
				return _bit16;
			}
			internal set
			{
				_bit16 = value;
			}
		}

		public byte bit17
		{
			get
			{
				return _bit17;
			}
			internal set
			{
				_bit17 = value;
			}
		}

		public byte bit18
		{
			get
			{
				return _bit18;
			}
			internal set
			{
				_bit18 = value;
			}
		}

		public byte bit19
		{
			get
			{
				return _bit19;
			}
			internal set
			{
				_bit19 = value;
			}
		}

		public byte bit20
		{
			get
			{
				return _bit20;
			}
			internal set
			{
				_bit20 = value;
			}
		}

		public byte bit21
		{
			get
			{
				return _bit21;
			}
			internal set
			{
				_bit21 = value;
			}
		}

		public byte bit22
		{
			get
			{
				return _bit22;
			}
			internal set
			{
				_bit22 = value;
			}
		}

		public byte bit23
		{
			get
			{
				return _bit23;
			}
			internal set
			{
				_bit23 = value;
			}
		}

		public byte bit24
		{
			get
			{
				return _bit24;
			}
			internal set
			{
				_bit24 = value;
			}
		}

		public byte bit25
		{
			get
			{
				return _bit25;
			}
			internal set
			{
				_bit25 = value;
			}
		}

		public byte bit26
		{
			get
			{
				return _bit26;
			}
			internal set
			{
				_bit26 = value;
			}
		}

		public byte bit27
		{
			get
			{
				return _bit27;
			}
			internal set
			{
				_bit27 = value;
			}
		}

		public byte bit28
		{
			get
			{
				return _bit28;
			}
			internal set
			{
				_bit28 = value;
			}
		}

		public byte bit29
		{
			get
			{
				return _bit29;
			}
			internal set
			{
				_bit29 = value;
			}
		}

		public byte bit30
		{
			get
			{
				return _bit30;
			}
			internal set
			{
				_bit30 = value;
			}
		}

		public byte bit31
		{
			get
			{
				return _bit31;
			}
			internal set
			{
				_bit31 = value;
			}
		}

		public byte bit32
		{
			get
			{
				return _bit32;
			}
			internal set
			{
				_bit32 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeSaveBitPosition ieSaveBitPosition = new IeSaveBitPosition();
			ieSaveBitPosition.Decode(frame, cursor, context);
			startPos = ieSaveBitPosition;
			Contents = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			IeMoveCursorToAbsolutePosition ieMoveCursorToAbsolutePosition = new IeMoveCursorToAbsolutePosition();
			ieMoveCursorToAbsolutePosition.Decode(frame, cursor, context, (int)startPos.bitPosition);
			jumpToStart = ieMoveCursorToAbsolutePosition;
			bit1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit17 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit18 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit19 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit20 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit21 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit22 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit23 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit24 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit25 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit26 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit27 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit28 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit29 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit30 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit31 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bit32 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
