using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable()]
	[MessageAttribute((MessageIdentity)17425)]
	[ParentMessage(17169, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("HSUPA L1/MAC Statistics Log Packet")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class QualcommHsupaEulL1MacStatisticsLogPacket : QualcommWcdmaLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommHsupaEulL1MacStatisticsLogPacket(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		#region MessageIdentification
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsupaEulL1MacStatisticsLogPacket));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommHsupaEulL1MacStatisticsLogPacket(identity, data);
		}
		#endregion
	
		#region Properties
		private byte etfciTbl; 
		public byte ETFCI_TBL
		{
			get { return etfciTbl; }
			internal set { etfciTbl = value; }
		}
		
		private byte eulTti; 
		public byte EUL_TTI
		{
			get { return eulTti; }
			internal set { eulTti = value; }
		}
		
		private ushort startFrameNum; 
		public ushort START_FRAME_NUM
		{
			get { return startFrameNum; }
			internal set { startFrameNum = value; }
		}
		
		private byte numFrames; 
		public byte NUM_FRAMES
		{
			get { return numFrames; }
			internal set { numFrames = value; }
		}
		
		private byte sRgUp; 
		public byte S_RG_UP
		{
			get { return sRgUp; }
			internal set { sRgUp = value; }
		}
		
		private byte sRgDown; 
		public byte S_RG_DOWN
		{
			get { return sRgDown; }
			internal set { sRgDown = value; }
		}
		
		private byte sRgHold; 
		public byte S_RG_HOLD
		{
			get { return sRgHold; }
			internal set { sRgHold = value; }
		}
		
		private byte nsRgDown; 
		public byte NS_RG_DOWN
		{
			get { return nsRgDown; }
			internal set { nsRgDown = value; }
		}
		
		private byte nsRgHold; 
		public byte NS_RG_HOLD
		{
			get { return nsRgHold; }
			internal set { nsRgHold = value; }
		}
		
		private byte numAgch; 
		public byte NUM_AGCH
		{
			get { return numAgch; }
			internal set { numAgch = value; }
		}
		
		private ushort sumAgch; 
		public ushort SUM_AGCH
		{
			get { return sumAgch; }
			internal set { sumAgch = value; }
		}
		
		private ushort sumSg; 
		public ushort SUM_SG
		{
			get { return sumSg; }
			internal set { sumSg = value; }
		}
		
		private byte numNewTx; 
		public byte NUM_NEW_TX
		{
			get { return numNewTx; }
			internal set { numNewTx = value; }
		}
		
		private byte numRetx; 
		public byte NUM_RETX
		{
			get { return numRetx; }
			internal set { numRetx = value; }
		}
		
		private byte numDtx; 
		public byte NUM_DTX
		{
			get { return numDtx; }
			internal set { numDtx = value; }
		}
		
		private byte numMaxRetxNak; 
		public byte NUM_MAX_RETX_NAK
		{
			get { return numMaxRetxNak; }
			internal set { numMaxRetxNak = value; }
		}
		
		private byte numResets; 
		public byte NUM_RESETS
		{
			get { return numResets; }
			internal set { numResets = value; }
		}
		
		private byte numFirstTx; 
		public byte NUM_FIRST_TX
		{
			get { return numFirstTx; }
			internal set { numFirstTx = value; }
		}
		
		private ushort sumEtfci; 
		public ushort SUM_ETFCI
		{
			get { return sumEtfci; }
			internal set { sumEtfci = value; }
		}
		
		private ushort sumRawBits; 
		public ushort SUM_RAW_BITS
		{
			get { return sumRawBits; }
			internal set { sumRawBits = value; }
		}
		
		private ushort sumSchedBits; 
		public ushort SUM_SCHED_BITS
		{
			get { return sumSchedBits; }
			internal set { sumSchedBits = value; }
		}
		
		private ushort sumNsBits; 
		public ushort SUM_NS_BITS
		{
			get { return sumNsBits; }
			internal set { sumNsBits = value; }
		}
		
		private ushort sumPwrBits; 
		public ushort SUM_PWR_BITS
		{
			get { return sumPwrBits; }
			internal set { sumPwrBits = value; }
		}
		
		private ushort sumSgBits; 
		public ushort SUM_SG_BITS
		{
			get { return sumSgBits; }
			internal set { sumSgBits = value; }
		}
		
		private ushort sumBufBits; 
		public ushort SUM_BUF_BITS
		{
			get { return sumBufBits; }
			internal set { sumBufBits = value; }
		}
		
		private short sumDpcch; 
		public short SUM_DPCCH
		{
			get { return sumDpcch; }
			internal set { sumDpcch = value; }
		}
		
		private ushort sumT2pD; 
		public ushort SUM_T2P_D
		{
			get { return sumT2pD; }
			internal set { sumT2pD = value; }
		}
		
		private ushort sumT2pHs; 
		public ushort SUM_T2P_HS
		{
			get { return sumT2pHs; }
			internal set { sumT2pHs = value; }
		}
		
		private ushort sumT2pEc; 
		public ushort SUM_T2P_EC
		{
			get { return sumT2pEc; }
			internal set { sumT2pEc = value; }
		}
		
		private ushort sumT2pEd; 
		public ushort SUM_T2P_ED
		{
			get { return sumT2pEd; }
			internal set { sumT2pEd = value; }
		}
		
		private sbyte maxPwr; 
		public sbyte MAX_PWR
		{
			get { return maxPwr; }
			internal set { maxPwr = value; }
		}
		
		private byte numPwrLimited; 
		public byte NUM_PWR_LIMITED
		{
			get { return numPwrLimited; }
			internal set { numPwrLimited = value; }
		}
		
		private byte numSgLimited; 
		public byte NUM_SG_LIMITED
		{
			get { return numSgLimited; }
			internal set { numSgLimited = value; }
		}
		
		private byte numBufLimited; 
		public byte NUM_BUF_LIMITED
		{
			get { return numBufLimited; }
			internal set { numBufLimited = value; }
		}
		
		private byte numBufEmpty; 
		public byte NUM_BUF_EMPTY
		{
			get { return numBufEmpty; }
			internal set { numBufEmpty = value; }
		}
		
		private byte numSBufEmpty; 
		public byte NUM_S_BUF_EMPTY
		{
			get { return numSBufEmpty; }
			internal set { numSBufEmpty = value; }
		}
		
		private byte numNsBufEmpty; 
		public byte NUM_NS_BUF_EMPTY
		{
			get { return numNsBufEmpty; }
			internal set { numNsBufEmpty = value; }
		}
		
		private ushort sumSBuf; 
		public ushort SUM_S_BUF
		{
			get { return sumSBuf; }
			internal set { sumSBuf = value; }
		}
		
		private ushort sumNsBuf; 
		public ushort SUM_NS_BUF
		{
			get { return sumNsBuf; }
			internal set { sumNsBuf = value; }
		}
		
		private byte numSi; 
		public byte NUM_SI
		{
			get { return numSi; }
			internal set { numSi = value; }
		}
		
		private byte numHappy; 
		public byte NUM_HAPPY
		{
			get { return numHappy; }
			internal set { numHappy = value; }
		}
		
		private byte numEtfcRestr; 
		public byte NUM_ETFC_RESTR
		{
			get { return numEtfcRestr; }
			internal set { numEtfcRestr = value; }
		}
		#endregion

		#region Field Decode
		protected internal override void DecodeMessage(DataFrame frame,Cursor cursor,Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				uint funcLocVar = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] funcLocVar2 = new byte[2];
				funcLocVar2[1] = (byte)(funcLocVar & 0xFF);
				Cursor tmpCursor13 = new Cursor<byte>(16, true);
				tmpCursor13.Move(2);
				funcLocVar2[0] = (byte)((funcLocVar >> 8) & 0xFF);
				ETFCI_TBL = (byte)DataBitConverter.ToUInt32BigEndian(funcLocVar2, tmpCursor13, 1);
				EUL_TTI = (byte)DataBitConverter.ToUInt32BigEndian(funcLocVar2, tmpCursor13, 1);
				START_FRAME_NUM = (ushort)DataBitConverter.ToUInt32BigEndian(funcLocVar2, tmpCursor13, 12);
			}
			NUM_FRAMES = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			S_RG_UP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			S_RG_DOWN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			S_RG_HOLD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NS_RG_DOWN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NS_RG_HOLD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_AGCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SUM_AGCH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_SG = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NUM_NEW_TX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_RETX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_DTX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_MAX_RETX_NAK = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_RESETS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_FIRST_TX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SUM_ETFCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_RAW_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_SCHED_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_NS_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_PWR_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_SG_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_BUF_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_DPCCH = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			SUM_T2P_D = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_T2P_HS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_T2P_EC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_T2P_ED = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MAX_PWR = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			NUM_PWR_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_SG_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_BUF_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_S_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_NS_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SUM_S_BUF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SUM_NS_BUF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NUM_SI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_HAPPY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NUM_ETFC_RESTR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(48);
		}
		#endregion
	}
}
