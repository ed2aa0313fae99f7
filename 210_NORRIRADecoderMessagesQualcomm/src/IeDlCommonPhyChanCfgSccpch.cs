using System;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Base class
    /// </summary>
    /// <remarks>
    /// 10.3.6.21
    /// IE:DL Common Physical Channel Configuration SCCPCH
    /// </remarks>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeDlCommonPhyChanCfgSccpch 
	{		
		#region Fields
		private byte cctrchId;
		private ushort uarfcn;
		private byte cpi;
		private secondIntlvMode intlvMode;
		private byte tfciLen;
		private byte punctLim;
		private byte repetitionPeriod;
		private byte repetitionLength;
		private byte repetitionOffset;
		private MidambleAllocMode midambleAllocMode;
		private byte midambleCfg;
		private byte midambleShift;
		private byte tsNum;
		private ssTpcSymbols tpcSymbols;
		private byte addiTpcSsSymbols;
		private ushort codeChBitmap;
		#endregion
		
		#region Properties
		public byte CctrchID
		{
			get { return this.cctrchId; }
			internal set { this.cctrchId = value; }
		}

		public ushort Uarfcn
		{
			get { return this.uarfcn; }
			internal set { this.uarfcn = value; }
		}

		public byte Cpi
		{
			get { return this.cpi; }
			internal set { this.cpi = value; }
		}

		public secondIntlvMode secondIntlvMode
		{
			get { return this.intlvMode; }
			internal set { this.intlvMode = value; }
		}

		public byte TfciLen
		{
			get { return this.tfciLen; }
			internal set { this.tfciLen = value; }
		}

		public byte PunctLim
		{
			get { return this.punctLim; }
			internal set { this.punctLim = value; }
		}

		public byte repPrd
		{
			get { return this.repetitionPeriod; }
			internal set { this.repetitionPeriod = value; }
		}

		public byte repLen
		{
			get { return this.repetitionLength; }
			internal set { this.repetitionLength = value; }
		}

		public byte repOffset
		{
			get { return this.repetitionOffset; }
			internal set { this.repetitionOffset = value; }
		}

		public MidambleAllocMode MidambleAllocMode
		{
			get { return this.midambleAllocMode; }
			internal set { this.midambleAllocMode = value; }
		}

		public byte MidambleCfg
		{
			get { return this.midambleCfg; }
			internal set { this.midambleCfg = value; }
		}

		public byte MidambleShift
		{
			get { return this.midambleShift; }
			internal set { this.midambleShift = value; }
		}

		public byte TsNum
		{
			get { return this.tsNum; }
			internal set { this.tsNum = value; }
		}

		public ssTpcSymbols ssTpcSymbols
		{
			get { return this.tpcSymbols; }
			internal set { this.tpcSymbols = value; }
		}

		public byte AddiTpcSsSymbols
		{
			get { return this.addiTpcSsSymbols; }
			internal set { this.addiTpcSsSymbols = value; }
		}

		public ushort CodeChBitmap
		{
			get { return this.codeChBitmap; }
			internal set { this.codeChBitmap = value; }
		}
		#endregion
		
		#region Constructors
        
        public IeDlCommonPhyChanCfgSccpch()
        {
        }
        #endregion
		
		#region Methods
		
		/// <summary>
		/// Parsing of byte-array stream into properties
		/// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
		{
cursor.Move(16);
{
 uint cpiWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
 byte []CPIByteEn = new byte[4];
 Cursor cpiCursor = new ReverseCursor(4 * 8, true);
 CPIByteEn[0] = (byte)(cpiWord >> 24 & 0xFF);
 CPIByteEn[1] = (byte)(cpiWord >> 16 & 0xFF);
 CPIByteEn[2] = (byte)(cpiWord >> 8 & 0xFF);
 CPIByteEn[3] = (byte)(cpiWord & 0xFF);


// 1: CCTrCH ID
 this.CctrchID = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 4);
 

// 2:  UARFCN
 this.Uarfcn = DataBitConverter.ToUInt16BigEndian(CPIByteEn, cpiCursor);

// 3: CPICH Position Info
 this.Cpi = DataBitConverter.ToByteBigEndian(CPIByteEn, cpiCursor);
 if ( this.Cpi > 127 ) {
	 context.AddRangeFaultWarning("CPIErrorValue", ( object) this.Cpi, "WCDMA IE PrimaryCcpchInfoBitErrors", cursor.BitPosition - 8, cursor.BitPosition - 1);
 }
cpiCursor.Move(3);

// 4: Second Intlv Mode
 secondIntlvMode intlv = (NORRIRA.Decoder.Messages.Qualcomm.secondIntlvMode)DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 1);
 this.secondIntlvMode=intlv;
}
{
 uint cfgWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
 byte []CPIByteEn = new byte[4];
 Cursor cpiCursor = new ReverseCursor(4 * 8, true);
 CPIByteEn[0] = (byte)(cfgWord >> 24 & 0xFF);
 CPIByteEn[1] = (byte)(cfgWord >> 16 & 0xFF);
 CPIByteEn[2] = (byte)(cfgWord >> 8 & 0xFF);
 CPIByteEn[3] = (byte)(cfgWord & 0xFF);

// 5: TFCI Length
this.TfciLen = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 6);

// 6: Puncture limit
this.PunctLim = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 7);
if ( this.PunctLim < 40 || this.PunctLim > 100 || this.PunctLim % 4 != 0 ) {
	 context.AddRangeFaultWarning("PunctLimErrorValue", ( object) this.PunctLim, "WCDMA IE PrimaryCcpchInfoBitErrors", cursor.BitPosition - 7, cursor.BitPosition - 1);
}

// 7: Repetition Period
this.repPrd = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 7);
if ( this.repPrd != 1 && this.repPrd != 2 && this.repPrd != 4 && this.repPrd != 8 && this.repPrd != 16 && this.repPrd != 32 && this.repPrd != 64 ) {
	 context.AddRangeFaultWarning("RepetitionPeriodErrorValue", ( object) this.repPrd, "WCDMA IE PrimaryCcpchInfoBitErrors", cursor.BitPosition - 7, cursor.BitPosition - 1);
}

//8: Repetition Lengeth
this.repLen = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 6);

//9: Repetition Offset
this.repOffset = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 6);
}
{
 uint midambleWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
 byte []CPIByteEn = new byte[3];
 Cursor cpiCursor = new ReverseCursor(3 * 8, true);
 CPIByteEn[0] = (byte)(midambleWord >> 16 & 0xFF);
 CPIByteEn[1] = (byte)(midambleWord >> 8 & 0xFF);
 CPIByteEn[2] = (byte)(midambleWord & 0xFF);


// 9: MidambleCfg
bool spareBitsCheckPass = false;

// 8: Midamble Allocation Mode
 int  midambleAllocModeNum = (int)DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 2);
 this.MidambleAllocMode = (NORRIRA.Decoder.Messages.Qualcomm.MidambleAllocMode)midambleAllocModeNum;

 this.MidambleCfg = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 5);
 spareBitsCheckPass = false;
 if(this.MidambleCfg == 2)
 {
    spareBitsCheckPass = true;
 }
 else if(this.MidambleCfg == 4) 
 {
    spareBitsCheckPass = true;
 }
 else if(this.MidambleCfg == 6)
 {
    spareBitsCheckPass = true;
 }
 else if(this.MidambleCfg == 8)
 {
    spareBitsCheckPass = true;
 }
 else if(this.MidambleCfg == 10) 
 {
    spareBitsCheckPass = true;
 }
 else if(this.MidambleCfg == 12) 
 {
    spareBitsCheckPass = true;
 }
 else if(this.MidambleCfg == 14) 
 {
    spareBitsCheckPass = true;
 }
 else if(this.MidambleCfg == 16) 
 {
    spareBitsCheckPass = true;
 }
 if (spareBitsCheckPass == false) {
	 context.AddRangeFaultWarning("SIB5MidambleCfgReservedValue", ( object) this.MidambleCfg, "WCDMA NAS MAIN IE ParsingError", cursor.BitPosition - 5, cursor.BitPosition - 1);
}

 spareBitsCheckPass = false;
 this.MidambleShift = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 4);

// 10: TS Num

 this.TsNum = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 3);
 if(this.TsNum == 0)
 {
    spareBitsCheckPass = true;
 }
 if ( this.TsNum < 2 || this.TsNum > 6 ) {
     if(spareBitsCheckPass == false) {
	     context.AddRangeFaultWarning("SIB5TsNumReservedValue", ( object) this.TsNum, "WCDMA NAS MAIN IE ParsingError", cursor.BitPosition - 3, cursor.BitPosition - 1);
     }
}

// 11:  Supported SS Symbols
 ssTpcSymbols sstpcsymbol = (NORRIRA.Decoder.Messages.Qualcomm.ssTpcSymbols)DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 2);
 this.ssTpcSymbols= sstpcsymbol;

// 12:  Additional SS/TPC Symbols

 this.AddiTpcSsSymbols = ( byte )DataBitConverter.ToUInt32BigEndian(CPIByteEn, cpiCursor, 4);
cpiCursor.Move(4);
cursor.Move(8);
}
// 13:  Code Channel bitmap
 this.CodeChBitmap = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
}


        #endregion
    }
}
