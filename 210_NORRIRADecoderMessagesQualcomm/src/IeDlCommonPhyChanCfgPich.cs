namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region Using Directives

	using System;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;

	#endregion

	/// <summary>
	/// NORRIRA.Decoder.Messages.Qualcomm.IeDlCommonPhyChanCfgPich
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlCommonPhyChanCfgPich
	{
		private ushort _uarfcn;

		private byte _cpi;

		private byte _tsNum;

		private byte _powerOffset;

		private byte _repPrd;

		private byte _repLen;

		private byte _repOffset;

		private MidambleAllocMode _midambleAllocMode;

		private byte _midambleCfg;

		private byte _midambleShift;

		private byte _piLen;

		private byte _pichPchGap;

		private byte _numPagingGroup;

		private ushort _codeChBitmap;

		private byte _qVal;

		private uint _imsiDivPchCountL;

		private uint _imsiDivPchCountH;

		private uint _imsiDiv8192L;

		private uint _imsiDiv8192H;

		#region Properties

		public ushort Uarfcn
		{
			get
			{
				return _uarfcn;
			}
			internal set
			{
				_uarfcn = value;
			}
		}

		public byte Cpi
		{
			get
			{
				return _cpi;
			}
			internal set
			{
				_cpi = value;
			}
		}

		public byte TsNum
		{
			get
			{
				return _tsNum;
			}
			internal set
			{
				_tsNum = value;
			}
		}

		public byte PowerOffset
		{
			get
			{
				return _powerOffset;
			}
			internal set
			{
				_powerOffset = value;
			}
		}

		public byte repPrd
		{
			get
			{
				return _repPrd;
			}
			internal set
			{
				_repPrd = value;
			}
		}

		public byte repLen
		{
			get
			{
				return _repLen;
			}
			internal set
			{
				_repLen = value;
			}
		}

		public byte repOffset
		{
			get
			{
				return _repOffset;
			}
			internal set
			{
				_repOffset = value;
			}
		}

		public MidambleAllocMode MidambleAllocMode
		{
			get
			{
				return _midambleAllocMode;
			}
			internal set
			{
				_midambleAllocMode = value;
			}
		}

		public byte MidambleCfg
		{
			get
			{
				return _midambleCfg;
			}
			internal set
			{
				_midambleCfg = value;
			}
		}

		public byte MidambleShift
		{
			get
			{
				return _midambleShift;
			}
			internal set
			{
				_midambleShift = value;
			}
		}

		public byte piLen
		{
			get
			{
				return _piLen;
			}
			internal set
			{
				_piLen = value;
			}
		}

		public byte pichPchGap
		{
			get
			{
				return _pichPchGap;
			}
			internal set
			{
				_pichPchGap = value;
			}
		}

		public byte numPagingGroup
		{
			get
			{
				return _numPagingGroup;
			}
			internal set
			{
				_numPagingGroup = value;
			}
		}

		public ushort codeChBitmap
		{
			get
			{
				return _codeChBitmap;
			}
			internal set
			{
				_codeChBitmap = value;
			}
		}

		public byte qVal
		{
			get
			{
				return _qVal;
			}
			internal set
			{
				_qVal = value;
			}
		}

		public uint imsiDivPchCountL
		{
			get
			{
				return _imsiDivPchCountL;
			}
			internal set
			{
				_imsiDivPchCountL = value;
			}
		}

		public uint imsiDivPchCountH
		{
			get
			{
				return _imsiDivPchCountH;
			}
			internal set
			{
				_imsiDivPchCountH = value;
			}
		}

		public uint imsiDiv8192L
		{
			get
			{
				return _imsiDiv8192L;
			}
			internal set
			{
				_imsiDiv8192L = value;
			}
		}

		public uint imsiDiv8192H
		{
			get
			{
				return _imsiDiv8192H;
			}
			internal set
			{
				_imsiDiv8192H = value;
			}
		}

		#endregion

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(16);

			uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
			byte[] array = new byte[3];
			Cursor cursor2 = new ReverseCursor(24, true);
			array[0] = (byte)(value >> 16 & 0xff);
			array[1] = (byte)(value >> 8 & 0xff);
			array[2] = (byte)(value & 0xff);
			Uarfcn = DataBitConverter.ToUInt16BigEndian(array, cursor2);
			Cpi = DataBitConverter.ToByteBigEndian(array, cursor2);
			if (Cpi > 127)
			{
				context.AddRangeFaultWarning(Resources.GetString("ID_DL_COMMON_CHAN_INFO_PRIMARY_CPICH_POWER"), Cpi, Resources.GetString("ID_ALLOWED_RANGE_IS_COLON_ZERO_TO_127"), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			uint value2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] array2 = new byte[1];
			Cursor cursor3 = new ReverseCursor(8, true);
			array2[0] = (byte)(value2 & 0xff);
			TsNum = (byte)DataBitConverter.ToUInt32BigEndian(array2, cursor3, 3);
			PowerOffset = (byte)DataBitConverter.ToUInt32BigEndian(array2, cursor3, 5);

			uint value3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array3 = new byte[4];
			Cursor cursor4 = new ReverseCursor(32, true);
			array3[0] = (byte)(value3 >> 24 & 0xff);
			array3[1] = (byte)(value3 >> 16 & 0xff);
			array3[2] = (byte)(value3 >> 8 & 0xff);
			array3[3] = (byte)(value3 & 0xff);
			repPrd = (byte)DataBitConverter.ToUInt32BigEndian(array3, cursor4, 7);
			bool repPrdValid = repPrd == 1 || repPrd == 2 || repPrd == 4 || repPrd == 8 || repPrd == 16 || repPrd == 32 || repPrd == 64;
			if (!repPrdValid)
			{
				context.AddRangeFaultWarning(Resources.GetString("ID_DL_COMMON_CHAN_INFO_PRIMARY_PICH_PERIOD"), repPrd, Resources.GetString("ID_INVALID_ENTRY"), cursor.BitPosition - 7, cursor.BitPosition - 1);
			}
			repLen = (byte)DataBitConverter.ToUInt32BigEndian(array3, cursor4, 6);
			repOffset = (byte)DataBitConverter.ToUInt32BigEndian(array3, cursor4, 6);
			this.MidambleAllocMode = (MidambleAllocMode)(int)DataBitConverter.ToUInt32BigEndian(array3, cursor4, 2);
			MidambleCfg = (byte)DataBitConverter.ToUInt32BigEndian(array3, cursor4, 5);
			bool midambleCfgValid = MidambleCfg == 2 || MidambleCfg == 4 || MidambleCfg == 6 || MidambleCfg == 8 || MidambleCfg == 10 || MidambleCfg == 12 || MidambleCfg == 14 || MidambleCfg == 16;
			if (!midambleCfgValid)
			{
				context.AddRangeFaultWarning(Resources.GetString("ID_DL_COMMON_CHAN_INFO_PRIMARY_MIDAMBLE_CFG"), MidambleCfg, Resources.GetString("ID_INVALID_ENTRY"), cursor.BitPosition - 5, cursor.BitPosition - 1);
			}
			MidambleShift = (byte)DataBitConverter.ToUInt32BigEndian(array3, cursor4, 4);
			piLen = (byte)DataBitConverter.ToUInt32BigEndian(array3, cursor4, 2);

			uint value4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] array4 = new byte[1];
			Cursor cursor5 = new ReverseCursor(8, true);
			array4[0] = (byte)(value4 & 0xff);
			pichPchGap = (byte)DataBitConverter.ToUInt32BigEndian(array4, cursor5, 2);
			numPagingGroup = (byte)DataBitConverter.ToUInt32BigEndian(array4, cursor5, 4);
			cursor5.Move(2);

			codeChBitmap = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			uint value5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] array5 = new byte[1];
			Cursor cursor6 = new ReverseCursor(8, true);
			array5[0] = (byte)(value5 & 0xff);
			qVal = (byte)DataBitConverter.ToUInt32BigEndian(array5, cursor6, 6);
			cursor6.Move(2);

			imsiDivPchCountL = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			imsiDivPchCountH = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			imsiDiv8192L = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			imsiDiv8192H = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
