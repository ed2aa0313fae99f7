using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using re = NORRIRA.Decoder.Messages.Qualcomm;
using _cs = NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.Linq;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[DisplayName("Enhanced Access Probe")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(27069u))]
	[ParentMessage(4285, typeof(QualcommCdmaLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]public class QualcommEnhancedAccessProbe : QualcommCdmaLogrecordMessage {
		private sbyte m_rlgainComPilotDbx8 = (sbyte)0;

		private byte m_subAttNumber = (byte)0;

		private byte m_sequenceNumber = (byte)0;

		private byte m_accessProbeNumber = (byte)0;

		private byte m_eachNumStep = (byte)0;

		private byte m_psistDelay = (byte)0;

		private byte m_sequenceBkoff = (byte)0;

		private byte m_probePkoff = (byte)0;

		private byte m_eachSlot = (byte)0;

		private byte m_fccchId = (byte)0;

		private byte m_eachId = (byte)0;

		private byte m_eachSlotOffset1 = (byte)0;

		private ushort m_baseId = (ushort)0;

		private byte m_eachSlotOffset2 = (byte)0;

		private byte m_accRate = (byte)0;

		private IeQualcommRxAgc m_rxAgc = null;

		private IeQualcommTxPower m_txAgc = null;

		private sbyte m_txAdj = (sbyte)0;

		private byte m_intCorr = (byte)0;

		private ulong m_accPreambleTx = (ulong)0;

		private ushort m_pduLength = (ushort)0;

		private byte m_bandClass = (byte)0;

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEnhancedAccessProbe));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			
			return new QualcommEnhancedAccessProbe(identity, data);
		}

		protected QualcommEnhancedAccessProbe(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		public sbyte RLGAIN_COM_PILOT_dBx8
		{
			get
			{
				return m_rlgainComPilotDbx8;
			}
			internal set
			{
				m_rlgainComPilotDbx8 = value;
			}
		}

		public byte SUB_ATT_NUMBER
		{
			get
			{
				return m_subAttNumber;
			}
			internal set
			{
				m_subAttNumber = value;
			}
		}

		public byte SEQUENCE_NUMBER
		{
			get
			{
				return m_sequenceNumber;
			}
			internal set
			{
				m_sequenceNumber = value;
			}
		}

		public byte ACCESS_PROBE_NUMBER
		{
			get
			{
				return m_accessProbeNumber;
			}
			internal set
			{
				m_accessProbeNumber = value;
			}
		}

		public byte EACH_NUM_STEP
		{
			get
			{
				return m_eachNumStep;
			}
			internal set
			{
				m_eachNumStep = value;
			}
		}

		public byte PSIST_DELAY
		{
			get
			{
				return m_psistDelay;
			}
			internal set
			{
				m_psistDelay = value;
			}
		}

		public byte SEQUENCE_BKOFF
		{
			get
			{
				return m_sequenceBkoff;
			}
			internal set
			{
				m_sequenceBkoff = value;
			}
		}

		public byte PROBE_PKOFF
		{
			get
			{
				return m_probePkoff;
			}
			internal set
			{
				m_probePkoff = value;
			}
		}

		public byte EACH_SLOT
		{
			get
			{
				return m_eachSlot;
			}
			internal set
			{
				m_eachSlot = value;
			}
		}

		public byte FCCCH_ID
		{
			get
			{
				return m_fccchId;
			}
			internal set
			{
				m_fccchId = value;
			}
		}

		public byte EACH_ID
		{
			get
			{
				return m_eachId;
			}
			internal set
			{
				m_eachId = value;
			}
		}

		public byte EACH_SLOT_OFFSET1
		{
			get
			{
				return m_eachSlotOffset1;
			}
			internal set
			{
				m_eachSlotOffset1 = value;
			}
		}

		public ushort BASE_ID
		{
			get
			{
				return m_baseId;
			}
			internal set
			{
				m_baseId = value;
			}
		}

		public byte EACH_SLOT_OFFSET2
		{
			get
			{
				return m_eachSlotOffset2;
			}
			internal set
			{
				m_eachSlotOffset2 = value;
			}
		}

		public byte ACC_RATE
		{
			get
			{
				return m_accRate;
			}
			internal set
			{
				m_accRate = value;
			}
		}

		public IeQualcommRxAgc RX_AGC
		{
			get
			{
				return m_rxAgc;
			}
			internal set
			{
				m_rxAgc = value;
			}
		}

		public IeQualcommTxPower TX_AGC
		{
			get
			{
				return m_txAgc;
			}
			internal set
			{
				m_txAgc = value;
			}
		}

		public sbyte TX_ADJ
		{
			get
			{
				return m_txAdj;
			}
			internal set
			{
				m_txAdj = value;
			}
		}

		public byte INT_CORR
		{
			get
			{
				return m_intCorr;
			}
			internal set
			{
				m_intCorr = value;
			}
		}

		public ulong ACC_PREAMBLE_TX
		{
			get
			{
				return m_accPreambleTx;
			}
			internal set
			{
				m_accPreambleTx = value;
			}
		}

		public ushort PDU_LENGTH
		{
			get
			{
				return m_pduLength;
			}
			internal set
			{
				m_pduLength = value;
			}
		}

		public byte BAND_CLASS
		{
			get
			{
				return m_bandClass;
			}
			internal set
			{
				m_bandClass = value;
			}
		}

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame to decode from.</param>
		/// <param name="cursor">Cursor to mark frame position and length to decode.</param>
		/// <param name="context">The message decoding context.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
			RLGAIN_COM_PILOT_dBx8 = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			SUB_ATT_NUMBER = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SEQUENCE_NUMBER = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ACCESS_PROBE_NUMBER = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EACH_NUM_STEP = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PSIST_DELAY = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SEQUENCE_BKOFF = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PROBE_PKOFF = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EACH_SLOT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FCCCH_ID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EACH_ID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EACH_SLOT_OFFSET1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BASE_ID = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			EACH_SLOT_OFFSET2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ACC_RATE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeQualcommRxAgc l_RX_AGC = new IeQualcommRxAgc();
			l_RX_AGC.Decode(frame, cursor, context);
			RX_AGC = l_RX_AGC;
			byte historicalValue = (byte)context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.Physical_Channel_Type, (byte)0);
			IeQualcommTxPower l_TX_AGC = new IeQualcommTxPower();
			l_TX_AGC.Decode(frame, cursor, context, historicalValue);
			TX_AGC = l_TX_AGC;
			TX_ADJ = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			INT_CORR = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ACC_PREAMBLE_TX = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 48);
			PDU_LENGTH = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			BAND_CLASS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
