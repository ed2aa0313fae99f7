namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	/// <summary>
	/// IePowerCtrlSyncModeSamples - WCDMA FW Intfc PowerCtrl Sync Mode Samples IE
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePowerCtrlSyncModeSamples
	{
		private ushort wtNtIo;

		/// <summary>
		/// Wideband Noise + IO
		/// </summary>
		public ushort WtNtIo
		{
			get { return wtNtIo; }
			internal set
			{
				wtNtIo = value;
			}
		}

		private uint wtTrafficAmp;

		/// <summary>
		/// Wideband Traffic Amp
		/// </summary>
		public uint WtTrafficAmp
		{
			get { return wtTrafficAmp; }
			internal set
			{
				wtTrafficAmp = value;
			}
		}

		private ushort outerloopSetPt;

		/// <summary>
		/// Outerloop Set Point
		/// </summary>
		public ushort OuterloopSetPt
		{
			get { return outerloopSetPt; }
			internal set
			{
				outerloopSetPt = value;
			}
		}

		private byte dlTpcHist_bit16;

		/// <summary>
		/// DL TPC history bit 16
		/// </summary>
		public byte DlTpcHist_bit16
		{
			get { return dlTpcHist_bit16; }
			internal set
			{
				dlTpcHist_bit16 = value;
			}
		}

		private byte dlTpcHist_bit15;

		/// <summary>
		/// DL TPC history bit 15
		/// </summary>
		public byte DlTpcHist_bit15
		{
			get { return dlTpcHist_bit15; }
			internal set
			{
				dlTpcHist_bit15 = value;
			}
		}

		private byte dlTpcHist_bit14;

		/// <summary>
		/// DL TPC history bit 14
		/// </summary>
		public byte DlTpcHist_bit14
		{
			get { return dlTpcHist_bit14; }
			internal set
			{
				dlTpcHist_bit14 = value;
			}
		}

		private byte dlTpcHist_bit13;

		/// <summary>
		/// DL TPC history bit 13
		/// </summary>
		public byte DlTpcHist_bit13
		{
			get { return dlTpcHist_bit13; }
			internal set
			{
				dlTpcHist_bit13 = value;
			}
		}

		private byte dlTpcHist_bit12;

		/// <summary>
		/// DL TPC history bit 12
		/// </summary>
		public byte DlTpcHist_bit12
		{
			get { return dlTpcHist_bit12; }
			internal set
			{
				dlTpcHist_bit12 = value;
			}
		}

		private byte dlTpcHist_bit11;

		/// <summary>
		/// DL TPC history bit 11
		/// </summary>
		public byte DlTpcHist_bit11
		{
			get { return dlTpcHist_bit11; }
			internal set
			{
				dlTpcHist_bit11 = value;
			}
		}

		private byte dlTpcHist_bit10;

		/// <summary>
		/// DL TPC history bit 10
		/// </summary>
		public byte DlTpcHist_bit10
		{
			get { return dlTpcHist_bit10; }
			internal set
			{
				dlTpcHist_bit10 = value;
			}
		}

		private byte dlTpcHist_bit09;

		/// <summary>
		/// DL TPC history bit 09
		/// </summary>
		public byte DlTpcHist_bit09
		{
			get { return dlTpcHist_bit09; }
			internal set
			{
				dlTpcHist_bit09 = value;
			}
		}

		private byte dlTpcHist_bit08;

		/// <summary>
		/// DL TPC history bit 08
		/// </summary>
		public byte DlTpcHist_bit08
		{
			get { return dlTpcHist_bit08; }
			internal set
			{
				dlTpcHist_bit08 = value;
			}
		}

		private byte dlTpcHist_bit07;

		/// <summary>
		/// DL TPC history bit 07
		/// </summary>
		public byte DlTpcHist_bit07
		{
			get { return dlTpcHist_bit07; }
			internal set
			{
				dlTpcHist_bit07 = value;
			}
		}

		private byte dlTpcHist_bit06;

		/// <summary>
		/// DL TPC history bit 06
		/// </summary>
		public byte DlTpcHist_bit06
		{
			get { return dlTpcHist_bit06; }
			internal set
			{
				dlTpcHist_bit06 = value;
			}
		}

		private byte dlTpcHist_bit05;

		/// <summary>
		/// DL TPC history bit 05
		/// </summary>
		public byte DlTpcHist_bit05
		{
			get { return dlTpcHist_bit05; }
			internal set
			{
				dlTpcHist_bit05 = value;
			}
		}

		private byte dlTpcHist_bit04;

		/// <summary>
		/// DL TPC history bit 04
		/// </summary>
		public byte DlTpcHist_bit04
		{
			get { return dlTpcHist_bit04; }
			internal set
			{
				dlTpcHist_bit04 = value;
			}
		}

		private byte dlTpcHist_bit03;

		/// <summary>
		/// DL TPC history bit 03
		/// </summary>
		public byte DlTpcHist_bit03
		{
			get { return dlTpcHist_bit03; }
			internal set
			{
				dlTpcHist_bit03 = value;
			}
		}

		private byte dlTpcHist_bit02;

		/// <summary>
		/// DL TPC history bit 02
		/// </summary>
		public byte DlTpcHist_bit02
		{
			get { return dlTpcHist_bit02; }
			internal set
			{
				dlTpcHist_bit02 = value;
			}
		}

		private byte dlTpcHist_bit01;

		/// <summary>
		/// DL TPC history bit 01
		/// </summary>
		public byte DlTpcHist_bit01
		{
			get { return dlTpcHist_bit01; }
			internal set
			{
				dlTpcHist_bit01 = value;
			}
		}

		private byte windupMode;

		/// <summary>
		/// Windup mode
		/// </summary>
		public byte WindupMode
		{
			get { return windupMode; }
			internal set
			{
				windupMode = value;
			}
		}

		private short txAgcAccu;

		/// <summary>
		/// AGC accumulated in current 360 TPCs
		/// </summary>
		public short TxAgcAccu
		{
			get { return txAgcAccu; }
			internal set
			{
				txAgcAccu = value;
			}
		}

		private byte ulTpcHist_bit16;

		/// <summary>
		/// UL TPC history bit 16
		/// </summary>
		public byte UlTpcHist_bit16
		{
			get { return ulTpcHist_bit16; }
			internal set
			{
				ulTpcHist_bit16 = value;
			}
		}

		private byte ulTpcHist_bit15;

		/// <summary>
		/// UL TPC history bit 15
		/// </summary>
		public byte UlTpcHist_bit15
		{
			get { return ulTpcHist_bit15; }
			internal set
			{
				ulTpcHist_bit15 = value;
			}
		}

		private byte ulTpcHist_bit14;

		/// <summary>
		/// UL TPC history bit 14
		/// </summary>
		public byte UlTpcHist_bit14
		{
			get { return ulTpcHist_bit14; }
			internal set
			{
				ulTpcHist_bit14 = value;
			}
		}

		private byte ulTpcHist_bit13;

		/// <summary>
		/// UL TPC history bit 13
		/// </summary>
		public byte UlTpcHist_bit13
		{
			get { return ulTpcHist_bit13; }
			internal set
			{
				ulTpcHist_bit13 = value;
			}
		}

		private byte ulTpcHist_bit12;

		/// <summary>
		/// UL TPC history bit 12
		/// </summary>
		public byte UlTpcHist_bit12
		{
			get { return ulTpcHist_bit12; }
			internal set
			{
				ulTpcHist_bit12 = value;
			}
		}

		private byte ulTpcHist_bit11;

		/// <summary>
		/// UL TPC history bit 11
		/// </summary>
		public byte UlTpcHist_bit11
		{
			get { return ulTpcHist_bit11; }
			internal set
			{
				ulTpcHist_bit11 = value;
			}
		}

		private byte ulTpcHist_bit10;

		/// <summary>
		/// UL TPC history bit 10
		/// </summary>
		public byte UlTpcHist_bit10
		{
			get { return ulTpcHist_bit10; }
			internal set
			{
				ulTpcHist_bit10 = value;
			}
		}

		private byte ulTpcHist_bit09;

		/// <summary>
		/// UL TPC history bit 09
		/// </summary>
		public byte UlTpcHist_bit09
		{
			get { return ulTpcHist_bit09; }
			internal set
			{
				ulTpcHist_bit09 = value;
			}
		}

		private byte ulTpcHist_bit08;

		/// <summary>
		/// UL TPC history bit 08
		/// </summary>
		public byte UlTpcHist_bit08
		{
			get { return ulTpcHist_bit08; }
			internal set
			{
				ulTpcHist_bit08 = value;
			}
		}

		private byte ulTpcHist_bit07;

		/// <summary>
		/// UL TPC history bit 07
		/// </summary>
		public byte UlTpcHist_bit07
		{
			get { return ulTpcHist_bit07; }
			internal set
			{
				ulTpcHist_bit07 = value;
			}
		}

		private byte ulTpcHist_bit06;

		/// <summary>
		/// UL TPC history bit 06
		/// </summary>
		public byte UlTpcHist_bit06
		{
			get { return ulTpcHist_bit06; }
			internal set
			{
				ulTpcHist_bit06 = value;
			}
		}

		private byte ulTpcHist_bit05;

		/// <summary>
		/// UL TPC history bit 05
		/// </summary>
		public byte UlTpcHist_bit05
		{
			get { return ulTpcHist_bit05; }
			internal set
			{
				ulTpcHist_bit05 = value;
			}
		}

		private byte ulTpcHist_bit04;

		/// <summary>
		/// UL TPC history bit 04
		/// </summary>
		public byte UlTpcHist_bit04
		{
			get { return ulTpcHist_bit04; }
			internal set
			{
				ulTpcHist_bit04 = value;
			}
		}

		private byte ulTpcHist_bit03;

		/// <summary>
		/// UL TPC history bit 03
		/// </summary>
		public byte UlTpcHist_bit03
		{
			get { return ulTpcHist_bit03; }
			internal set
			{
				ulTpcHist_bit03 = value;
			}
		}

		private byte ulTpcHist_bit02;

		/// <summary>
		/// UL TPC history bit 02
		/// </summary>
		public byte UlTpcHist_bit02
		{
			get { return ulTpcHist_bit02; }
			internal set
			{
				ulTpcHist_bit02 = value;
			}
		}

		private byte ulTpcHist_bit01;

		/// <summary>
		/// UL TPC history bit 01
		/// </summary>
		public byte UlTpcHist_bit01
		{
			get { return ulTpcHist_bit01; }
			internal set
			{
				ulTpcHist_bit01 = value;
			}
		}

		private ushort txRateAdjIn;

		/// <summary>
		/// TX rate adjustment passed to HSDPA TX
		/// </summary>
		public ushort TxRateAdjIn
		{
			get { return txRateAdjIn; }
			internal set
			{
				txRateAdjIn = value;
			}
		}

		private byte tpcDecisionValid_bit16;

		/// <summary>
		/// TPC decision validity bit 16
		/// </summary>
		public byte TpcDecisionValid_bit16
		{
			get { return tpcDecisionValid_bit16; }
			internal set
			{
				tpcDecisionValid_bit16 = value;
			}
		}

		private byte tpcDecisionValid_bit15;

		/// <summary>
		/// TPC decision validity bit 15
		/// </summary>
		public byte TpcDecisionValid_bit15
		{
			get { return tpcDecisionValid_bit15; }
			internal set
			{
				tpcDecisionValid_bit15 = value;
			}
		}

		private byte tpcDecisionValid_bit14;

		/// <summary>
		/// TPC decision validity bit 14
		/// </summary>
		public byte TpcDecisionValid_bit14
		{
			get { return tpcDecisionValid_bit14; }
			internal set
			{
				tpcDecisionValid_bit14 = value;
			}
		}

		private byte tpcDecisionValid_bit13;

		/// <summary>
		/// TPC decision validity bit 13
		/// </summary>
		public byte TpcDecisionValid_bit13
		{
			get { return tpcDecisionValid_bit13; }
			internal set
			{
				tpcDecisionValid_bit13 = value;
			}
		}

		private byte tpcDecisionValid_bit12;

		/// <summary>
		/// TPC decision validity bit 12
		/// </summary>
		public byte TpcDecisionValid_bit12
		{
			get { return tpcDecisionValid_bit12; }
			internal set
			{
				tpcDecisionValid_bit12 = value;
			}
		}

		private byte tpcDecisionValid_bit11;

		/// <summary>
		/// TPC decision validity bit 11
		/// </summary>
		public byte TpcDecisionValid_bit11
		{
			get { return tpcDecisionValid_bit11; }
			internal set
			{
				tpcDecisionValid_bit11 = value;
			}
		}

		private byte tpcDecisionValid_bit10;

		/// <summary>
		/// TPC decision validity bit 10
		/// </summary>
		public byte TpcDecisionValid_bit10
		{
			get { return tpcDecisionValid_bit10; }
			internal set
			{
				tpcDecisionValid_bit10 = value;
			}
		}

		private byte tpcDecisionValid_bit09;

		/// <summary>
		/// TPC decision validity bit 09
		/// </summary>
		public byte TpcDecisionValid_bit09
		{
			get { return tpcDecisionValid_bit09; }
			internal set
			{
				tpcDecisionValid_bit09 = value;
			}
		}

		private byte tpcDecisionValid_bit08;

		/// <summary>
		/// TPC decision validity bit 08
		/// </summary>
		public byte TpcDecisionValid_bit08
		{
			get { return tpcDecisionValid_bit08; }
			internal set
			{
				tpcDecisionValid_bit08 = value;
			}
		}

		private byte tpcDecisionValid_bit07;

		/// <summary>
		/// TPC decision validity bit 07
		/// </summary>
		public byte TpcDecisionValid_bit07
		{
			get { return tpcDecisionValid_bit07; }
			internal set
			{
				tpcDecisionValid_bit07 = value;
			}
		}

		private byte tpcDecisionValid_bit06;

		/// <summary>
		/// TPC decision validity bit 06
		/// </summary>
		public byte TpcDecisionValid_bit06
		{
			get { return tpcDecisionValid_bit06; }
			internal set
			{
				tpcDecisionValid_bit06 = value;
			}
		}

		private byte tpcDecisionValid_bit05;

		/// <summary>
		/// TPC decision validity bit 05
		/// </summary>
		public byte TpcDecisionValid_bit05
		{
			get { return tpcDecisionValid_bit05; }
			internal set
			{
				tpcDecisionValid_bit05 = value;
			}
		}

		private byte tpcDecisionValid_bit04;

		/// <summary>
		/// TPC decision validity bit 04
		/// </summary>
		public byte TpcDecisionValid_bit04
		{
			get { return tpcDecisionValid_bit04; }
			internal set
			{
				tpcDecisionValid_bit04 = value;
			}
		}

		private byte tpcDecisionValid_bit03;

		/// <summary>
		/// TPC decision validity bit 03
		/// </summary>
		public byte TpcDecisionValid_bit03
		{
			get { return tpcDecisionValid_bit03; }
			internal set
			{
				tpcDecisionValid_bit03 = value;
			}
		}

		private byte tpcDecisionValid_bit02;

		/// <summary>
		/// TPC decision validity bit 02
		/// </summary>
		public byte TpcDecisionValid_bit02
		{
			get { return tpcDecisionValid_bit02; }
			internal set
			{
				tpcDecisionValid_bit02 = value;
			}
		}

		private byte tpcDecisionValid_bit01;

		/// <summary>
		/// TPC decision validity bit 01
		/// </summary>
		public byte TpcDecisionValid_bit01
		{
			get { return tpcDecisionValid_bit01; }
			internal set
			{
				tpcDecisionValid_bit01 = value;
			}
		}

		private TagScVersion6 optionalScVersion6;

		/// <summary>
		/// OptionalScVersion6
		/// </summary>
		public TagScVersion6 OptionalScVersion6
		{
			get { return optionalScVersion6; }
			internal set
			{
				optionalScVersion6 = value;
			}
		}

		private byte numRejectTpc01;

		/// <summary>
		/// Number of Rejections from F-TPCmd 0 and 1
		/// </summary>
		public byte NumRejectTpc01
		{
			get { return numRejectTpc01; }
			internal set
			{
				numRejectTpc01 = value;
			}
		}

		private byte numRejectTpc23;

		/// <summary>
		/// Number of Rejections from F-TPCmd 2 and 3
		/// </summary>
		public byte NumRejectTpc23
		{
			get { return numRejectTpc23; }
			internal set
			{
				numRejectTpc23 = value;
			}
		}

		private byte numRejectTpc45;

		/// <summary>
		/// Number of Rejections from F-TPCmd 4 and 5
		/// </summary>
		public byte NumRejectTpc45
		{
			get { return numRejectTpc45; }
			internal set
			{
				numRejectTpc45 = value;
			}
		}

		private byte numTrblkRecvd;

		/// <summary>
		/// Number of transport blocks recvd
		/// </summary>
		public byte NumTrblkRecvd
		{
			get { return numTrblkRecvd; }
			internal set
			{
				numTrblkRecvd = value;
			}
		}

		private byte numTrblkErr;

		/// <summary>
		/// Number of transport block errors (CRC fails, race conds)
		/// </summary>
		public byte NumTrblkErr
		{
			get { return numTrblkErr; }
			internal set
			{
				numTrblkErr = value;
			}
		}

		private uint avgDpchEng;

		/// <summary>
		/// Avg energy of received symbol
		/// </summary>
		public uint AvgDpchEng
		{
			get { return avgDpchEng; }
			internal set
			{
				avgDpchEng = value;
			}
		}

		private TagScVersion6_2 optionalScVersion6_2;

		/// <summary>
		/// OptionalScVersion6.2
		/// </summary>
		public TagScVersion6_2 OptionalScVersion6_2
		{
			get { return optionalScVersion6_2; }
			internal set
			{
				optionalScVersion6_2 = value;
			}
		}

		private byte sfmtInsyncOsyncPa;

		/// <summary>
		/// SFMT Insync / Outsync Phy assn
		/// </summary>
		public byte SfmtInsyncOsyncPa
		{
			get { return sfmtInsyncOsyncPa; }
			internal set
			{
				sfmtInsyncOsyncPa = value;
			}
		}

		private byte fdpchActiveSlots;

		/// <summary>
		/// FDPCH active slots
		/// </summary>
		public byte FdpchActiveSlots
		{
			get { return fdpchActiveSlots; }
			internal set
			{
				fdpchActiveSlots = value;
			}
		}

		private TagVersion6_3 optionalVersion6_3;

		/// <summary>
		/// OptionalVersion6.3
		/// </summary>
		public TagVersion6_3 OptionalVersion6_3
		{
			get { return optionalVersion6_3; }
			internal set
			{
				optionalVersion6_3 = value;
			}
		}

		/// <summary>
		/// Decode packet
		/// </summary>
		/// <param name="frame">DataFrame containing packet's raw data</param>
		/// <param name="cursor">Cursor location to start decoding (incremented as decoding progresses)</param>
		/// <param name="context">DecoderContext used by decoder plugin</param>
		/// <param name="VersionNumber">VersionNumber from packet header</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
		{
			WtNtIo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			WtTrafficAmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			OuterloopSetPt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			uint tempdspcm_15 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] tempb_15 = new byte[2];
			Cursor tempif15 = new Cursor<byte>(16, true);
			tempb_15[1] = (byte)((tempdspcm_15) & (0x000000FF));
			tempb_15[0] = (byte)((tempdspcm_15 >> 8) & (0x000000FF));
			DlTpcHist_bit16 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit15 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit14 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit13 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit12 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit11 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit10 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit09 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit08 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit07 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit06 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit05 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit04 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit03 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit02 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			DlTpcHist_bit01 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_15, tempif15, 1);
			uint tempdspcm_22 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] tempb_22 = new byte[2];
			Cursor tempif22 = new Cursor<byte>(16, true);
			tempb_22[1] = (byte)((tempdspcm_22) & (0x000000FF));
			tempb_22[0] = (byte)((tempdspcm_22 >> 8) & (0x000000FF));
			WindupMode = (byte)DataBitConverter.ToUInt32BigEndian(tempb_22, tempif22, 2);
			tempif22.Move(1);
			TxAgcAccu = (short)DataBitConverter.ToInt32BigEndian(tempb_22, tempif22, 13);
			uint tempdspcm_29 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] tempb_29 = new byte[2];
			Cursor tempif29 = new Cursor<byte>(16, true);
			tempb_29[1] = (byte)((tempdspcm_29) & (0x000000FF));
			tempb_29[0] = (byte)((tempdspcm_29 >> 8) & (0x000000FF));
			UlTpcHist_bit16 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit15 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit14 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit13 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit12 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit11 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit10 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit09 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit08 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit07 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit06 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit05 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit04 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit03 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit02 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			UlTpcHist_bit01 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_29, tempif29, 1);
			TxRateAdjIn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			uint tempdspcm_44 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] tempb_44 = new byte[2];
			Cursor tempif44 = new Cursor<byte>(16, true);
			tempb_44[1] = (byte)((tempdspcm_44) & (0x000000FF));
			tempb_44[0] = (byte)((tempdspcm_44 >> 8) & (0x000000FF));
			TpcDecisionValid_bit16 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit15 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit14 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit13 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit12 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit11 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit10 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit09 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit08 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit07 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit06 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit05 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit04 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit03 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit02 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			TpcDecisionValid_bit01 = (byte)DataBitConverter.ToUInt32BigEndian(tempb_44, tempif44, 1);
			if (VersionNumber == 6)
			{
				TagScVersion6 tempsc6 = new TagScVersion6();
				tempsc6.Decode(frame, cursor, context);
				OptionalScVersion6 = tempsc6;
			}
			NumRejectTpc01 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumRejectTpc23 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumRejectTpc45 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumTrblkRecvd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumTrblkErr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			AvgDpchEng = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (VersionNumber == 6)
			{
				TagScVersion6_2 tempsc6_2 = new TagScVersion6_2();
				tempsc6_2.Decode(frame, cursor, context);
				OptionalScVersion6_2 = tempsc6_2;
			}
			SfmtInsyncOsyncPa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FdpchActiveSlots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (VersionNumber == 6)
			{
				TagVersion6_3 tempsc6_3 = new TagVersion6_3();
				tempsc6_3.Decode(frame, cursor, context);
				OptionalVersion6_3 = tempsc6_3;
			}
		}

		/// <summary>
		/// IePowerCtrlSyncModeSamples constructor
		/// </summary>
		public IePowerCtrlSyncModeSamples()
		{
		}

		/// <summary>
		/// TagScVersion6 - Sc Version 6
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagScVersion6
		{
			private uint rtpcDecisionValid;

			/// <summary>
			/// RTPC decision validity
			/// </summary>
			public uint RtpcDecisionValid
			{
				get { return rtpcDecisionValid; }
				internal set
				{
					rtpcDecisionValid = value;
				}
			}

			/// <summary>
			/// Decode packet
			/// </summary>
			/// <param name="frame">DataFrame containing packet's raw data</param>
			/// <param name="cursor">Cursor location to start decoding (incremented as decoding progresses)</param>
			/// <param name="context">DecoderContext used by decoder plugin</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RtpcDecisionValid = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}

			/// <summary>
			/// TagScVersion6 constructor
			/// </summary>
			public TagScVersion6()
			{
			}

		}

		/// <summary>
		/// TagScVersion6_2 - Optional Information[Bit-exact-sample-sc 6 .2]
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagScVersion6_2
		{
			private byte fwIntPcBmsk;

			/// <summary>
			/// FW Interrupt PC Bit Mask
			/// </summary>
			public byte FwIntPcBmsk
			{
				get { return fwIntPcBmsk; }
				internal set
				{
					fwIntPcBmsk = value;
				}
			}

			/// <summary>
			/// Decode packet
			/// </summary>
			/// <param name="frame">DataFrame containing packet's raw data</param>
			/// <param name="cursor">Cursor location to start decoding (incremented as decoding progresses)</param>
			/// <param name="context">DecoderContext used by decoder plugin</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FwIntPcBmsk = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			/// <summary>
			/// TagScVersion6_2 constructor
			/// </summary>
			public TagScVersion6_2()
			{
			}

		}

		/// <summary>
		/// TagVersion6_3 - Optional Information[]
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion6_3
		{
			private byte fdpchActiveSlotsHstpcmMode;

			/// <summary>
			/// FDPCH_ACTIVE_SLOTS_HSTPCM_MODE
			/// </summary>
			public byte FdpchActiveSlotsHstpcmMode
			{
				get { return fdpchActiveSlotsHstpcmMode; }
				internal set
				{
					fdpchActiveSlotsHstpcmMode = value;
				}
			}

			/// <summary>
			/// Decode packet
			/// </summary>
			/// <param name="frame">DataFrame containing packet's raw data</param>
			/// <param name="cursor">Cursor location to start decoding (incremented as decoding progresses)</param>
			/// <param name="context">DecoderContext used by decoder plugin</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FdpchActiveSlotsHstpcmMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			/// <summary>
			/// TagVersion6_3 constructor
			/// </summary>
			public TagVersion6_3()
			{
			}

		}

	} // class IePowerCtrlSyncModeSamples

} // namespace NORRIRA.Decoder.Messages.Qualcomm
