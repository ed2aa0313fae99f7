namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Sip;
	using NORRIRA.Decoder.Messages.Cdma;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
	/**
	 * When E-DCH is configured, this message provides layer summary link statistics for the MAC E-DCH logical
	 * channel. Triggered once every 65.5 second
	 *  
	 * Version 0 is supported in all chipsets. Versions 1, 2, 4, 5, and 6 are supported in 102, 202, 8025, 8200, and
	 * MSM8220-MSM8998 chipsets. Version 3 is supported in 102, 202, and 8025 chipsets.
	 * 
	 * 
	 * 
	 * The version of the log packet. Version 0 is supported in all chipsets. Versions 1, 2, and 4 are supported in
	 * 102, 202, and 8025 chipsets.
	 * 
	 * 
	 * 
	 * 
	 *  
	 * 
	 * Carrier state:
	 * 1
	 * Dual carrier configured
	 * 
	 * 
	 * 2
	 * Single carrier configured
	 * 
	 * 
	 * 3
	 * Dual carrier active
	 * 
	 * 
	 * 4
	 * Single carrier active
	 * 
	 * 
	 * 
	 * 
	 * 
	 * Applicable in version 1, version 4, version 5, and version 6.
	 * 
	 * 
	 * 
	 * 
	 *  
	 * 
	 * TTI used
	 * 
	 * 
	 * 
	 * 
	 *  
	 * 
	 * Absolute frame number in which this summary report began. Possible values are 0 to 4,095.
	 * 
	 * 
	 * 
	 * 
	 *  
	 * 
	 * Number of frames over which the summary was taken. Possible values are 0 to 255.
	 * 
	 *  
	 * In version 0, this information was not available so the value is always 0. 
	 * 
	 * 
	 * 
	 */
	[Serializable]
	[DisplayName("Multicarrier EUL Link Statistics Log Packet")]
	[Message((IdentityRepository.MessageIdentity) MessageIdentity.EnhancedUplinkMulticarrierLinkStatistics)]
	[ParentMessageAttribute((int) MessageIdentity.WcdmaLayer1, typeof (QualcommWcdmaLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket : QualcommWcdmaLogrecordMessage
	{
		private byte version;

		private CarrierState carrierState;

		private byte etfciTbl;

		private byte eulTti;

		private ushort startFrameNum;

		private byte numFrames;

		private byte secondEtfciTbl;

		private byte secondEulTti;

		private ushort secondStartFrameNum;

		private byte? secondNumFrames = null;


		private byte sRgUp;

		private byte sRgDown;

		private byte sRgHold;

		private byte nsRgDown;

		private byte nsRgHold;

		private byte numAgch;

		private ushort sumAgch;

		private ushort sumSg;

		private byte numNewTx;

		private byte numRetx;


		private byte numDtx;

		private byte numMaxRetxNak;

		private byte numResets;

		private byte numFirstTx;

		private ushort sumEtfci;

		private ushort sumRawBits;

		private ushort sumSchedBits;

		private ushort sumNsBits;

		private ushort sumPwrBits;

		private ushort sumSgBits;

		private ushort sumBufBits;

		private short sumDpcch;

		private ushort sumT2pD;

		private ushort sumT2pHs;

		private ushort sumT2pEc;

		private ushort sumT2pEd;


		private sbyte maxPwr;

		private byte numPwrLimited;

		private byte numSgLimited;

		private byte numBufLimited;

		private byte numBufEmpty;

		private byte numSBufEmpty;

		private byte numNsBufEmpty;

		private ushort sumSBuf;

		private ushort sumNsBuf;

		private byte numSi;

		private byte numHappy;

		private byte? secondSRgUp = null;

		private byte? secondSRgDown = null;

		private byte? secondSRgHold = null;

		private byte? secondNsRgDown = null;

		private byte? secondNsRgHold = null;

		private byte? secondNumAgch = null;

		private ushort? secondSumAgch = null;

		private ushort? secondSumSg = null;

		private byte? secondNumNewTx = null;

		private byte? secondNumRetx = null;

		private byte? secondNumDtx = null;

		private byte? secondNumMaxRetxNak = null;

		private byte? secondNumResets = null;

		private byte? secondNumFirstTx = null;

		private ushort? secondSumEtfci = null;

		private ushort? secondSumRawBits = null;

		private ushort? secondSumSchedBits = null;

		private ushort? secondSumNsBits = null;

		private ushort? secondSumPwrBits = null;

		private ushort? secondSumSgBits = null;

		private ushort? secondSumBufBits = null;

		private short? secondSumDpcch = null;

		private ushort? secondSumT2pD = null;

		private ushort? secondSumT2pHs = null;

		private ushort? secondSumT2pEc = null;

		private ushort? secondSumT2pEd = null;


		private sbyte? secondMaxPwr = null;

		private byte? secondNumPwrLimited = null;

		private byte? secondNumSgLimited = null;

		private byte? secondNumBufLimited = null;

		private byte? secondNumBufEmpty = null;

		private byte? secondNumSBufEmpty = null;

		private byte? secondNumNsBufEmpty = null;

		private ushort? secondSumSBuf = null;

		private ushort? secondSumNsBuf = null;

		private byte? secondNumSi = null;

		private byte? secondNumHappy = null;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket(identity, data);
		}

      protected QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket(MessageIdentity identity, Frame data) : base(identity, data)
		{

		}

		public byte Version
		{
			get
			{
				return this.version;
			}
			internal set
			{
				this.version = value;
			}
		}

		/**
		 * Carrier state
		 * 
		 * An enumeration of NORRIRA.Decoder.Messages.Qualcomm.CarrierState
		 * 
		 * 
		 * Carrier state:
		 * 1
		 * Dual carrier configured
		 * 
		 * 
		 * 2
		 * Single carrier configured
		 * 
		 * 
		 * 3
		 * Dual carrier active
		 * 
		 * 
		 * 4
		 * Single carrier active
		 * 
		 * 
		 * 
		 * 
		 * 
		 * Applicable in version 1, version 4, version 5, and version 6.
		 * 
		 * 
		 */
		public CarrierState CarrierState
		{
			get
			{
				return this.carrierState;
			}
			internal set
			{
				this.carrierState = value;
			}
		}

		/**
		 * One of the applicable transport block size tables used on the E-DCH for TTI 10 ms. Possible values are
		 * 1 and 2.
		 *  
		 * In versions 0 to 3, this information was not available so the value is always 1.
		 * 
		 */
		public byte ETFCI_TBL
		{
			get
			{
				return this.etfciTbl;
			}
			internal set
			{
				this.etfciTbl = value;
			}
		}

		/**
		 * TTI used
		 * 
		 * 
		 * 
		 * 
		 *  
		 * 
		 * One of the HSUPA grants used in the E-DCH configuration. Possible values are 2 (TTI 2 ms) and
		 * 10 (TTI 10 ms).
		 *  
		 * In versions 0 and 1, this information was not available so the value is always 10.
		 * 
		 */
		public byte EUL_TTI
		{
			get
			{
				return this.eulTti;
			}
			internal set
			{
				this.eulTti = value;
                
			}
		}

		/**
		 * Absolute frame number in which this summary report began. Possible values are 0 to 4,095.
		 * 
		 */
		public ushort START_FRAME_NUM
		{
			get
			{
				return this.startFrameNum;
			}
			internal set
			{
				this.startFrameNum = (ushort)value;
			}
		}

		public byte NUM_FRAMES
		{
			get
			{
				return this.numFrames;
			}
			internal set
			{
				this.numFrames = value;
			}
		}

		/**
		 * One of the applicable transport block size tables used on the E-DCH for TTI 2 ms. Possible values are
		 * 1 and 2.
		 * 
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 1.
		 * 
		 */
		public byte SecondETFCI_TBL
		{
			get
			{
				return this.secondEtfciTbl;
			}
			internal set
			{
				this.secondEtfciTbl = value;
			}
		}

		/**
		 * One of the HSUPA grants used in the E-DCH configuration. Possible values are 2 (TTI 2 ms) and
		 * 10 (TTI 10 ms).
		 * 
		 * 
		 * In versions 0 and 1, this information was not available so the value is always 10.
		 * 
		 */
		public byte SecondEUL_TTI
		{
			get
			{
				return this.secondEulTti;
			}
			internal set
			{
				this.secondEulTti = value;
			}
		}

		/**
		 * Absolute frame number in which this summary report began. Possible values are 0 to 4,095.
		 * 
		 */
		public ushort SecondSTART_FRAME_NUM
		{
			get
			{
				return this.secondStartFrameNum;
			}
			internal set
			{
				this.secondStartFrameNum = (ushort)value;
			}
		}

		/**
		 * Number of frames over which the summary was taken. Possible values are 0 to 255.
		 * 
		 * In version 0, this information was not available so the value is always 0. 
		 * 
		 */
		public byte? OptionalSecondNUM_FRAMES
		{
			get
			{
				return this.secondNumFrames;
			}
			internal set
			{
				this.secondNumFrames = value;
			}
		}

		/**
		 * Rate grant UP.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 */
		public byte S_RG_UP
		{
			get
			{
				return this.sRgUp;
			}
			internal set
			{
				this.sRgUp = value;
			}
		}

		/**
		 * 
		 * Rate grant DOWN.
		 *  
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 */
		public byte S_RG_DOWN
		{
			get
			{
				return this.sRgDown;
			}
			internal set
			{
				this.sRgDown = value;
			}
		}

		/**
		 * Rate grant HOLD.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 */
		public byte S_RG_HOLD
		{
			get
			{
				return this.sRgHold;
			}
			internal set
			{
				this.sRgHold = value;
			}
		}

		/**
		 * Nonserving rate grant DOWN.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 */
		public byte NS_RG_DOWN
		{
			get
			{
				return this.nsRgDown;
			}
			internal set
			{
				this.nsRgDown = value;
			}
		}

		/**
		 * Nonserving rate grant HOLD.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 */
		public byte NS_RG_HOLD
		{
			get
			{
				return this.nsRgHold;
			}
			internal set
			{
				this.nsRgHold = value;
			}
		}

		/**
		 * 
		 * Number of absolute grant channel (AGCH) messages with non-zero grant values.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_AGCH
		{
			get
			{
				return this.numAgch;
			}
			internal set
			{
				this.numAgch = value;
			}
		}

		/**
		 * Sum of grant values from all non-zero AGCH messages.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public ushort SUM_AGCH
		{
			get
			{
				return this.sumAgch;
			}
			internal set
			{
				this.sumAgch = value;
			}
		}

		/**
		 * Sum of rate grants absolute.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public ushort SUM_SG
		{
			get
			{
				return this.sumSg;
			}
			internal set
			{
				this.sumSg = value;
			}
		}

      /**
       * Number of first transmissions in the report.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public byte NUM_NEW_TX
		{
			get
			{
				return this.numNewTx;
			}
			internal set
			{
				this.numNewTx = value;
			}
		}

		/**
		 * Number of retransmissions in the report.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_RETX
		{
			get
			{
				return this.numRetx;
			}
			internal set
			{
              this.numRetx = value;
			}
		}

      /**
       * Number of discontinuous transmissions in the report.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public byte NUM_DTX
      {
			get
			{
				return this.numDtx;
			}
			internal set
			{
				this.numDtx = value;
			}
		}

		/**
		 * 
		 * Number of NAKs where retransmissions hit maximum allowed for the logical channel.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_MAX_RETX_NAK
		{
			get
			{
				return this.numMaxRetxNak;
			}
			internal set
			{
				this.numMaxRetxNak = value;
			}
		}
      
		/**
		 * Number of times the E-DCH state machine was reset due to physical layer failure.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_RESETS
		{
			get
			{
				return this.numResets;
			}
			internal set
			{
				this.numResets = value;
			}
		}
      
		/**
		 * Number of first transmissions.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_FIRST_TX
		{
			get
			{
				return this.numFirstTx;
			}
			internal set
			{
				this.numFirstTx = value;
			}
		}
      
		/**
		 * Sum of ETFCI values (sum of the selected transport format [TF]) indexes over all the frames in the log.
		 * Each frame ETFCI is a single value of normal ETFCI.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public ushort SUM_ETFCI
		{
			get
			{
				return this.sumEtfci;
			}
			internal set
			{
				this.sumEtfci = value;
			}
		}

		/**
		 * Sum of raw bits from all received AGCH messages.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public ushort SUM_RAW_BITS
		{
			get
			{
				return this.sumRawBits;
			}
			internal set
			{
				this.sumRawBits = value;
			}
		}

      /**
       * Sum of scheduled bits.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public ushort SUM_SCHED_BITS
		{
			get
			{
				return this.sumSchedBits;
			}
			internal set
			{
				this.sumSchedBits = value;
			}
		}

      /**
       * Sum of nonscheduled bits.
       * 
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public ushort SUM_NS_BITS
		{
			get
			{
				return this.sumNsBits;
			}
			internal set
			{
				this.sumNsBits = value;
			}
		}

		/**
		 * Sum of power bits.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public ushort SUM_PWR_BITS
		{
			get
			{
				return this.sumPwrBits;
			}
			internal set
			{
				this.sumPwrBits = value;
			}
		}

      /**
       * Sum of scheduling grant bits.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public ushort SUM_SG_BITS
		{
			get
			{
				return this.sumSgBits;
			}
			internal set
			{
				this.sumSgBits = value;
			}
		}

      /**
       * Sum of happy bits.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public ushort SUM_BUF_BITS
		{
			get
			{
				return this.sumBufBits;
			}
			internal set
			{
				this.sumBufBits = value;
			}
		}

      /**
       * Sum of measured DPCCH transmission power values (power per slot).
       * 
       * 
       * 
       */
      public short SUM_DPCCH
		{
			get
			{
				return this.sumDpcch;
			}
			internal set
			{
				this.sumDpcch = value;
			}
		}

      /**
       * Sum of digital powers (dB) required to transmit the E-DPDCH. This field is available only if the autoset
       * command indicates that the point to analog is 32.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public ushort SUM_T2P_D
		{
			get
			{
				return this.sumT2pD;
			}
			internal set
			{
				this.sumT2pD = value;
			}
		}

      /**
       * Sum of digital powers (dB) required to transmit the HS-DPCCH. This field is available only if the autoset
       * command indicates that the point to analog is 32.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public ushort SUM_T2P_HS
		{
			get
			{
				return this.sumT2pHs;
			}
			internal set
			{
				this.sumT2pHs = value;
			}
		}

      /**
       * 
       * Sum of digital powers (dB) required to transmit the E-DPCCH. This field is available only if the autoset
       * command indicates that the point to analog is 32.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public ushort SUM_T2P_EC
		{
			get
			{
				return this.sumT2pEc;
			}
			internal set
			{
				this.sumT2pEc = value;
			}
		}
      
		/**
		 * 
		 * Sum of digital powers (dB) required to transmit the E-DPDCH. This field is available only if the autoset
		 * command indicates that the point to analog is not 32.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public ushort SUM_T2P_ED
		{
			get
			{
				return this.sumT2pEd;
			}
			internal set
			{
				this.sumT2pEd = value;
			}
		}
      
		/**
		 * Maximum power per subframe over this report.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public sbyte MAX_PWR
		{
			get
			{
				return this.maxPwr;
			}
			internal set
			{
				this.maxPwr = value;
			}
		}
      
		/**
		 * Number of times power was limited due to maximum power being reached for all traffic.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_PWR_LIMITED
		{
			get
			{
				return this.numPwrLimited;
			}
			internal set
			{
				this.numPwrLimited = value;
			}
		}
      
		/**
		 * Number of times the scheduling grant was limited due to power limited.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_SG_LIMITED
		{
			get
			{
				return this.numSgLimited;
			}
			internal set
			{
				this.numSgLimited = value;
			}
		}
      
		/**
		 * 
		 * Number of times data was not scheduled due to the buffer occupancy restrictions.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_BUF_LIMITED
		{
			get
			{
				return this.numBufLimited;
			}
			internal set
			{
				this.numBufLimited = value;
			}
		}
      
		/**
		 * Total number of data in the report.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_BUF_EMPTY
		{
			get
			{
				return this.numBufEmpty;
			}
			internal set
			{
				this.numBufEmpty = value;
			}
		}
      
		/**
		 * Serving buffer is empty.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_S_BUF_EMPTY
		{
			get
			{
				return this.numSBufEmpty;
			}
			internal set
			{
				this.numSBufEmpty = value;
			}
		}

      /**
       * Non-serving buffer is empty.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public byte NUM_NS_BUF_EMPTY
      {
			get
			{
				return this.numNsBufEmpty;
			}
			internal set
			{
				this.numNsBufEmpty = value;
			}
		}

		/**
		 * Sum of serving cell buffer occupancy of the various data.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public ushort SUM_S_BUF
		{
			get
			{
				return this.sumSBuf;
			}
			internal set
			{
				this.sumSBuf = value;
			}
		}

      /**
       * Sum of nonserving cell buffer occupancy of the various data.
       * 
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public ushort SUM_NS_BUF
		{
			get
			{
				return this.sumNsBuf;
			}
			internal set
			{
				this.sumNsBuf = value;
			}
		}

      /**
       * Total number of times serving cell buffer is in scheduling information(SI) clause.
       * 
       * In version 0, this information was not available so the value is always 0.
       * 
       */
      public byte NUM_SI
		{
			get
			{
				return this.numSi;
			}
			internal set
			{
				this.numSi = value;
			}
		}
      
		/**
		 * Total number of times serving cell buffer is in happy bit clause.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 */
		public byte NUM_HAPPY
		{
			get
			{
				return this.numHappy;
			}
			internal set
			{
				this.numHappy = value;
			}
		}

		/**
		 * Optional secondary rate grant UP.
		 * 
		 * Rate grant UP.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondS_RG_UP ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondS_RG_UP
		{
			get
			{
				return this.secondSRgUp;
			}
			internal set
			{
				this.secondSRgUp = value;
			}
		}

		/**
		 * Optional secondary rate grant DOWN.
		 * 
		 * Rate grant DOWN.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondS_RG_DOWN ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondS_RG_DOWN
		{
			get
			{
				return this.secondSRgDown;
			}
			internal set
			{
				this.secondSRgDown = value;
			}
		}

		/**
		 * Optional secondary rate grant HOLD.
		 * 
		 * Rate grant HOLD.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondS_RG_HOLD ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondS_RG_HOLD
		{
			get
			{
				return this.secondSRgHold;
			}
			internal set
			{
				this.secondSRgHold = value;
			}
		}

		/**
		 * Optional secondary nonserving rate grant DOWN.
		 * 
		 * Nonserving rate grant DOWN.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNS_RG_DOWN ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNS_RG_DOWN
		{
			get
			{
				return this.secondNsRgDown;
			}
			internal set
			{
				this.secondNsRgDown = value;
			}
		}

		/**
		 * Optional secondary nonserving rate grant HOLD.
		 * 
		 * Nonserving rate grant HOLD.
		 * 
		 * In versions 0 to 3, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNS_RG_HOLD ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNS_RG_HOLD
		{
			get
			{
				return this.secondNsRgHold;
			}
			internal set
			{
				this.secondNsRgHold = value;
			}
		}

		/**
		 * Optional secondary number of absolute grant channel (AGCH) messages with non-zero grant values.
		 * 
		 * 
		 * Number of absolute grant channel (AGCH) messages with non-zero grant values.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_AGCH ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_AGCH
		{
			get
			{
				return this.secondNumAgch;
			}
			internal set
			{
				this.secondNumAgch = value;
			}
		}

		/**
		 * Optional secondary sum of grant values from all non-zero AGCH messages.
		 * 
		 * 
		 * Sum of grant values from all non-zero AGCH messages.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_AGCH ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_AGCH
		{
			get
			{
				return this.secondSumAgch;
			}
			internal set
			{
				this.secondSumAgch = value;
			}
		}

		/**
		 * Optional secondary sum of rate grants absolute.
		 * 
		 * Sum of rate grants absolute.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_SG ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_SG
		{
			get
			{
				return this.secondSumSg;
			}
			internal set
			{
				this.secondSumSg = value;
			}
		}

		/**
		 * Optional secondary number of first transmissions in the report.
		 * 
		 * Number of first transmissions in the report.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_NEW_TX ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_NEW_TX
		{
			get
			{
				return this.secondNumNewTx;
			}
			internal set
			{
				this.secondNumNewTx = value;
			}
		}

		/**
		 * Optional secondary number of retransmissions in the report.
		 * 
		 * Number of retransmissions in the report.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_RETX ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_RETX
		{
			get
			{
				return this.secondNumRetx;
			}
			internal set
			{
				this.secondNumRetx = value;
			}
		}

		/**
		 * Optional secondary number of discontinuous transmissions in the report.
		 * 
		 * Number of discontinuous transmissions in the report.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_DTX ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_DTX
		{
			get
			{
				return this.secondNumDtx;
			}
			internal set
			{
				this.secondNumDtx = value;
			}
		}
      
		/**
		 * Optional secondary number of NAKs where retransmissions hit maximum allowed for the logical channel.
		 * 
		 * Number of NAKs where retransmissions hit maximum allowed for the logical channel.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_MAX_RETX_NAK ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_MAX_RETX_NAK
		{
			get
			{
				return this.secondNumMaxRetxNak;
			}
			internal set
			{
				this.secondNumMaxRetxNak = value;
			}
		}
      
		/**
		 * Optional secondary number of times the E-DCH state machine was reset due to physical layer failure.
		 * 
		 * Number of times the E-DCH state machine was reset due to physical layer failure.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_RESETS ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_RESETS
		{
			get
			{
				return this.secondNumResets;
			}
			internal set
			{
				this.secondNumResets = value;
			}
		}
      
		/**
		 * Optional secondary number of first transmissions.
		 * 
		 * Number of first transmissions.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_FIRST_TX ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_FIRST_TX
		{
			get
			{
				return this.secondNumFirstTx;
			}
			internal set
			{
				this.secondNumFirstTx = value;
			}
		}
      
		/**
		 * Optional secondary sum of ETFCI values (sum of the selected transport format [TF]) indexes over all the frames in the log.
		 * Each frame ETFCI is a single value of normal ETFCI.
		 * 
		 * Sum of ETFCI values (sum of the selected transport format [TF]) indexes over all the frames in the log.
		 * Each frame ETFCI is a single value of normal ETFCI.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_ETFCI ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_ETFCI
		{
			get
			{
				return this.secondSumEtfci;
			}
			internal set
			{
				this.secondSumEtfci = value;
			}
		}

		/**
		 * Optional secondary sum of raw bits from all received AGCH messages.
		 * 
		 * Sum of raw bits from all received AGCH messages.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_RAW_BITS ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_RAW_BITS
		{
			get
			{
				return this.secondSumRawBits;
			}
			internal set
			{
				this.secondSumRawBits = value;
			}
		}

		/**
		 * Optional secondary sum of scheduled bits.
		 * 
		 * Sum of scheduled bits.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_SCHED_BITS ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_SCHED_BITS
		{
			get
			{
				return this.secondSumSchedBits;
			}
			internal set
			{
				this.secondSumSchedBits = value;
			}
		}

		/**
		 * Optional secondary sum of nonscheduled bits.
		 * 
		 * Sum of nonscheduled bits.
		 * 
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_NS_BITS ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_NS_BITS
		{
			get
			{
				return this.secondSumNsBits;
			}
			internal set
			{
				this.secondSumNsBits = value;
			}
		}
      
		/**
		 * Optional secondary sum of power bits.
		 * 
		 * Sum of power bits.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_PWR_BITS ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_PWR_BITS
		{
			get
			{
				return this.secondSumPwrBits;
			}
			internal set
			{
				this.secondSumPwrBits = value;
			}
		}

		/**
		 * Optional secondary sum of scheduling grant bits.
		 * 
		 * Sum of scheduling grant bits.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_SG_BITS ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_SG_BITS
		{
			get
			{
				return this.secondSumSgBits;
			}
			internal set
			{
				this.secondSumSgBits = value;
			}
		}

		/**
		 * Optional secondary sum of happy bits.
		 * 
		 * Sum of happy bits.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_BUF_BITS ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_BUF_BITS
		{
			get
			{
				return this.secondSumBufBits;
			}
			internal set
			{
				this.secondSumBufBits = value;
			}
		}

		/**
		 * Optional secondary sum of measured DPCCH transmission power values (power per slot).
		 * 
		 * Sum of measured DPCCH transmission power values (power per slot).
		 * 
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_DPCCH ?? 0;
		 * 
		 * The data type of this property is short.
		 * 
		 */
		public short? OptionalSecondSUM_DPCCH
		{
			get
			{
				return this.secondSumDpcch;
			}
			internal set
			{
				this.secondSumDpcch = value;
			}
		}

		/**
		 * Optional secondary sum of digital powers (dB) required to transmit the E-DPDCH. This field is available only if the autoset
		 * command indicates that the point to analog is 32.
		 * 
		 * Sum of digital powers (dB) required to transmit the E-DPDCH. This field is available only if the autoset
		 * command indicates that the point to analog is 32.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_T2P_D ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_T2P_D
		{
			get
			{
				return this.secondSumT2pD;
			}
			internal set
			{
				this.secondSumT2pD = value;
			}
		}

		/**
		 * Optional secondary sum of digital powers (dB) required to transmit the HS-DPCCH. This field is available only if the autoset
		 * command indicates that the point to analog is 32.
		 * 
		 * Sum of digital powers (dB) required to transmit the HS-DPCCH. This field is available only if the autoset
		 * command indicates that the point to analog is 32.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_T2P_HS ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_T2P_HS
		{
			get
			{
				return this.secondSumT2pHs;
			}
			internal set
			{
				this.secondSumT2pHs = value;
			}
		}

		/**
		 * Optional secondary sum of digital powers (dB) required to transmit the E-DPCCH. This field is available only if the autoset
		 * command indicates that the point to analog is 32.
		 * 
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_T2P_EC ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_T2P_EC
		{
			get
			{
				return this.secondSumT2pEc;
			}
			internal set
			{
				this.secondSumT2pEc = value;
			}
		}
      
		/**
		 * Optional secondary sum of digital powers (dB) required to transmit the E-DPDCH. This field is available only if the autoset
		 * command indicates that the point to analog is not 32.
		 * 
		 * Sum of digital powers (dB) required to transmit the E-DPDCH. This field is available only if the autoset
		 * command indicates that the point to analog is not 32.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_T2P_ED ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_T2P_ED
		{
			get
			{
				return this.secondSumT2pEd;
			}
			internal set
			{
				this.secondSumT2pEd = value;
			}
		}
      
		/**
		 * Optional secondary maximum power per subframe over this report.
		 * 
		 * Maximum power per subframe over this report.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondMAX_PWR ?? 0;
		 * 
		 * The data type of this property is sbyte.
		 * 
		 */
		public sbyte? OptionalSecondMAX_PWR
		{
			get
			{
				return this.secondMaxPwr;
			}
			internal set
			{
				this.secondMaxPwr = value;
			}
		}
      
		/**
		 * Optional secondary number of times power was limited due to maximum power being reached for all traffic.
		 * 
		 * Number of times power was limited due to maximum power being reached for all traffic.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_PWR_LIMITED ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_PWR_LIMITED
		{
			get
			{
				return this.secondNumPwrLimited;
			}
			internal set
			{
				this.secondNumPwrLimited = value;
			}
		}
      
		/**
		 * Optional secondary number of times the scheduling grant was limited due to power limited.
		 * 
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_SG_LIMITED ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_SG_LIMITED
		{
			get
			{
				return this.secondNumSgLimited;
			}
			internal set
			{
				this.secondNumSgLimited = value;
			}
		}
      
		/**
		 * Optional secondary number of times data was not scheduled due to the buffer occupancy restrictions.
		 * 
		 * Number of times data was not scheduled due to the buffer occupancy restrictions.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_BUF_LIMITED ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_BUF_LIMITED
		{
			get
			{
				return this.secondNumBufLimited;
			}
			internal set
			{
				this.secondNumBufLimited = value;
			}
		}
      
		/**
		 * Optional secondary total number of data in the report.
		 * 
		 * Total number of data in the report.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_BUF_EMPTY ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_BUF_EMPTY
		{
			get
			{
				return this.secondNumBufEmpty;
			}
			internal set
			{
				this.secondNumBufEmpty = value;
			}
		}
      
		/**
		 * Optional secondary serving buffer is empty.
		 * 
		 * Serving buffer is empty.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_S_BUF_EMPTY ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_S_BUF_EMPTY
		{
			get
			{
				return this.secondNumSBufEmpty;
			}
			internal set
			{
				this.secondNumSBufEmpty = value;
			}
		}

		/**
		 * Optional secondary non-serving buffer is empty.
		 * 
		 * Non-serving buffer is empty.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_NS_BUF_EMPTY ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_NS_BUF_EMPTY
		{
			get
			{
				return this.secondNumNsBufEmpty;
			}
			internal set
			{
				this.secondNumNsBufEmpty = value;
			}
		}
      
		/**
		 * Optional secondary sum of serving cell buffer occupancy of the various data.
		 * 
		 * Sum of serving cell buffer occupancy of the various data.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_S_BUF ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_S_BUF
		{
			get
			{
				return this.secondSumSBuf;
			}
			internal set
			{
				this.secondSumSBuf = value;
			}
		}

		/**
		 * Optional secondary sum of nonserving cell buffer occupancy of the various data.
		 * 
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondSUM_NS_BUF ?? 0;
		 * 
		 * The data type of this property is ushort.
		 * 
		 */
		public ushort? OptionalSecondSUM_NS_BUF
		{
			get
			{
				return this.secondSumNsBuf;
			}
			internal set
			{
				this.secondSumNsBuf = value;
			}
		}

		/**
		 * Optional secondary total number of times serving cell buffer is in scheduling information(SI) clause.
		 * 
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_SI ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_SI
		{
			get
			{
				return this.secondNumSi;
			}
			internal set
			{
				this.secondNumSi = value;
			}
		}
      
		/**
		 * Optional secondary total number of times serving cell buffer is in happy bit clause.
		 * 
		 * Total number of times serving cell buffer is in happy bit clause.
		 * 
		 * In version 0, this information was not available so the value is always 0.
		 * 
		 * When CarrierState is DualCarrierActive (3) or DualCarrierConfigured (1) then this property must have a value-and- otherwise it must be null. When CarrierState is SingleCarrierActive (4) or SingleCarrierConfigured (2) this property is null.
		 * 
		 * In connection with C#:s null-coalescing operator, you can supply a default value with: 
		 * int a = OptionalSecondNUM_HAPPY ?? 0;
		 * 
		 * The data type of this property is byte.
		 * 
		 */
		public byte? OptionalSecondNUM_HAPPY
		{
			get
			{
				return this.secondNumHappy;
			}
			internal set
			{
				this.secondNumHappy = value;
			}
		}

      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
         base.DecodeMessage(frame, cursor, context);

			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if ((1 > this.Version) || (this.Version > 1))
			{
				context.AddRangeFaultWarning("Version", this.Version, "The value is out of range.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			this.CarrierState = (CarrierState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

			byte[] buffer0 = new byte[] { 0, 0 };
			Cursor cursor0 = new Cursor<byte>(16, true);
			uint num0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			buffer0[1] = (byte)(num0 & 0xFF);
			buffer0[0] = (byte)((num0 >> 8) & 0xFF);
			cursor0.Move(2);
			this.ETFCI_TBL = (byte)DataBitConverter.ToUInt32BigEndian(buffer0, cursor0, 1);
			this.EUL_TTI = (byte)DataBitConverter.ToUInt32BigEndian(buffer0, cursor0, 1);
			this.START_FRAME_NUM = (ushort)DataBitConverter.ToUInt32BigEndian(buffer0, cursor0, 12);
			this.NUM_FRAMES = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if ((this.CarrierState == CarrierState.DualCarrierActive) || (this.CarrierState == CarrierState.DualCarrierConfigured))
			{
				byte[] buffer1 = new byte[] { 0, 0 };
				Cursor cursor1 = new Cursor<byte>(16, true);
				uint num1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				buffer1[1] = (byte)(num1 & 0xFF);
				buffer1[0] = (byte)((num1 >> 8) & 0xFF);
				cursor1.Move(2);
				this.SecondETFCI_TBL = (byte)DataBitConverter.ToUInt32BigEndian(buffer1, cursor1, 1);
				this.SecondEUL_TTI = (byte)DataBitConverter.ToUInt32BigEndian(buffer1, cursor1, 1);
				this.SecondSTART_FRAME_NUM = (ushort)DataBitConverter.ToUInt32BigEndian(buffer1, cursor1, 12);
				this.OptionalSecondNUM_FRAMES = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			this.S_RG_UP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.S_RG_DOWN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.S_RG_HOLD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NS_RG_DOWN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NS_RG_HOLD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			this.NUM_AGCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SUM_AGCH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_SG = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			this.NUM_NEW_TX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_RETX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_DTX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_MAX_RETX_NAK = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_RESETS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_FIRST_TX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SUM_ETFCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_RAW_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_SCHED_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_NS_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			this.SUM_PWR_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_SG_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_BUF_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			this.SUM_DPCCH = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.SUM_T2P_D = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_T2P_HS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_T2P_EC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_T2P_ED = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.MAX_PWR = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			this.NUM_PWR_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_SG_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_BUF_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			this.NUM_S_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_NS_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SUM_S_BUF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SUM_NS_BUF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NUM_SI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NUM_HAPPY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(7 * 8);

			if ((this.CarrierState == CarrierState.DualCarrierConfigured) || (this.CarrierState == CarrierState.DualCarrierActive))
			{
				this.OptionalSecondS_RG_UP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondS_RG_DOWN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondS_RG_HOLD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNS_RG_DOWN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNS_RG_HOLD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				this.OptionalSecondNUM_AGCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondSUM_AGCH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_SG = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondNUM_NEW_TX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_RETX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_DTX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_MAX_RETX_NAK = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_RESETS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_FIRST_TX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondSUM_ETFCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_RAW_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_SCHED_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_NS_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_PWR_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_SG_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_BUF_BITS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_DPCCH = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_T2P_D = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_T2P_HS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_T2P_EC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_T2P_ED = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondMAX_PWR = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_PWR_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_SG_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_BUF_LIMITED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_S_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_NS_BUF_EMPTY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondSUM_S_BUF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondSUM_NS_BUF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.OptionalSecondNUM_SI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.OptionalSecondNUM_HAPPY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				cursor.Move(7 * 8);
			}
		}
		
	}
}
