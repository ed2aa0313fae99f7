namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using global::System;
	using global::NORRIRA.DataModel;
	using global::NORRIRA.Decoder.Framework;
	using global::System.CodeDom.Compiler;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDecodeStatusHsPdsch
	{
		private ushort _ArrivingSysFrameNo;
		private ushort _ArrivingSubFrameNo;
		private byte _CrcPass;
		private byte _HarqId;
		private byte _NewData;
		private ushort _TrBlkSize;
		private byte _NumOfRetrans;

		public ushort ArrivingSysFrameNo
		{
			get
			{
				return _ArrivingSysFrameNo;
			}
			internal set
			{
				_ArrivingSysFrameNo = value;
			}
		}
		public ushort ArrivingSubFrameNo
		{
			get
			{
				return _ArrivingSubFrameNo;
			}
			internal set
			{
				_ArrivingSubFrameNo = value;
			}
		}
		public byte CrcPass
		{
			get
			{
				return _CrcPass;
			}
			internal set
			{
				_CrcPass = value;
			}
		}
		public byte HarqId
		{
			get
			{
				return _HarqId;
			}
			internal set
			{
				_HarqId = value;
			}
		}
		public byte NewData
		{
			get
			{
				return _NewData;
			}
			internal set
			{
				_NewData = value;
			}
		}
		public ushort TrBlkSize
		{
			get
			{
				return _TrBlkSize;
			}
			internal set
			{
				_TrBlkSize = value;
			}
		}
		public byte NumOfRetrans
		{
			get
			{
				return _NumOfRetrans;
			}
			internal set
			{
				_NumOfRetrans = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ArrivingSysFrameNo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ArrivingSubFrameNo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] value = new byte[4]
			{
				(byte)((num >> 24) & 0xFF),
				(byte)((num >> 16) & 0xFF),
				(byte)((num >> 8) & 0xFF),
				(byte)(num & 0xFF)
			};
			Cursor cursor2 = new ReverseCursor(32, true);
			CrcPass = (byte)DataBitConverter.ToUInt32BigEndian(value, cursor2, 1);
			HarqId = (byte)DataBitConverter.ToUInt32BigEndian(value, cursor2, 3);
			NewData = (byte)DataBitConverter.ToUInt32BigEndian(value, cursor2, 2);
			TrBlkSize = (ushort)DataBitConverter.ToUInt32BigEndian(value, cursor2, 12);
			NumOfRetrans = (byte)DataBitConverter.ToUInt32BigEndian(value, cursor2, 4);
            cursor2.Move(10);
			cursor.Move(96);
		}
	}
}
