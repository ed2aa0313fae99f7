using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Text;

using NORRIRA.DataModel;

using NORRIRA.Core;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;



namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// GPS Visit Parameters
	/// </summary>
	[System.ComponentModel.DisplayName("GPS Visit Parameters")]
	[ParentMessageAttribute(4246, typeof(QualcommCdmaLogrecordMessage))]	
	[MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QUALCOMM_GPS_VISIT_PARAMETERS)]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated code.")]
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommGpsVisitParameters : QualcommCdmaLogrecordMessage
	{
		#region Private Property variables

		private byte m_VISIT_ID;
		private byte m_SESS_ID;
		private byte m_TS_FIRST_VISIT;
		private uint m_FING_POS;
		private uint m_FING_PN;
		private uint m_FING_RSSI;
		private uint m_SCOMB_OFF;
		private ushort m_TRK_LO;
		private ushort m_AGC_SETTLE_TS;
		private ushort m_AGCPDM;
		private ushort m_DCPDMI;
		private ushort m_DCPDMQ;
		private ushort m_INITAGCPDM;
		private ushort m_INITDCPDMI;
		private ushort m_INITDCPDMQ;
		private byte m_CDMA_GAIN_STATES;
		private IeQualcommRxAgc m_CDMA_RX_AGC;
		private ushort m_TUNEAWAY_TIME;
		#endregion

		#region Constructors

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
                                                         NORRIRA.DataModel.Frame data, 
			    										MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(QualcommGpsVisitParameters));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new QualcommGpsVisitParameters(identity, data);
		}

        protected QualcommGpsVisitParameters(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
		{
		}

		#endregion
		
		#region Properties

	
		/// <summary>
		/// Visit ID (VISIT_ID)
		/// </summary>
		public byte VISIT_ID
		{
			get {  
				return m_VISIT_ID;
				}
			internal set { m_VISIT_ID = value; }
		}

		/// <summary>
		/// Session ID (SESS_ID)
		/// </summary>
		public byte SESS_ID
		{
			get {  
				return m_SESS_ID;
				}
			internal set { m_SESS_ID = value; }
		}

		/// <summary>
		/// Time Since Visit Started (TS_FIRST_VISIT)
		/// </summary>
		public byte TS_FIRST_VISIT
		{
			get {  
				return m_TS_FIRST_VISIT;
				}
			internal set { m_TS_FIRST_VISIT = value; }
		}

		/// <summary>
		/// Finger Position (FING_POS)
		/// </summary>
		public uint FING_POS
		{
			get {  
				return m_FING_POS;
				}
			internal set { m_FING_POS = value; }
		}

		/// <summary>
		/// Finger PN (FING_PN)
		/// </summary>
		public uint FING_PN
		{
			get {  
				return m_FING_PN;
				}
			internal set { m_FING_PN = value; }
		}

		/// <summary>
		/// Finger RSSI (FING_RSSI)
		/// </summary>
		public uint FING_RSSI
		{
			get {  
				return m_FING_RSSI;
				}
			internal set { m_FING_RSSI = value; }
		}

		/// <summary>
		/// Soft Comb Offset (SCOMB_OFF)
		/// </summary>
		public uint SCOMB_OFF
		{
			get {  
				return m_SCOMB_OFF;
				}
			internal set { m_SCOMB_OFF = value; }
		}

		/// <summary>
		/// Current Track LO (TRK_LO)
		/// </summary>
		public ushort TRK_LO
		{
			get {  
				return m_TRK_LO;
				}
			internal set { m_TRK_LO = value; }
		}

		/// <summary>
		/// AGC Settle Timestamp (AGC_SETTLE_TS)
		/// </summary>
		public ushort AGC_SETTLE_TS
		{
			get {  
				return m_AGC_SETTLE_TS;
				}
			internal set { m_AGC_SETTLE_TS = value; }
		}

		/// <summary>
		/// Current AGCP DM LPF (AGCPDM)
		/// </summary>
		public ushort AGCPDM
		{
			get {  
				return m_AGCPDM;
				}
			internal set { m_AGCPDM = value; }
		}

		/// <summary>
		/// I Component Of The DCC Offset (DCPDMI)
		/// </summary>
		public ushort DCPDMI
		{
			get {  
				return m_DCPDMI;
				}
			internal set { m_DCPDMI = value; }
		}

		/// <summary>
		/// Q Component Of The DCC Offset (DCPDMQ)
		/// </summary>
		public ushort DCPDMQ
		{
			get {  
				return m_DCPDMQ;
				}
			internal set { m_DCPDMQ = value; }
		}

		/// <summary>
		/// Initial AGCP DM LPF (INITAGCPDM)
		/// </summary>
		public ushort INITAGCPDM
		{
			get {  
				return m_INITAGCPDM;
				}
			internal set { m_INITAGCPDM = value; }
		}

		/// <summary>
		/// Initial I Component Of The DCC Offset (INITDCPDMI)
		/// </summary>
		public ushort INITDCPDMI
		{
			get {  
				return m_INITDCPDMI;
				}
			internal set { m_INITDCPDMI = value; }
		}

		/// <summary>
		/// Initial Q Component Of The DCC Offset (INITDCPDMQ)
		/// </summary>
		public ushort INITDCPDMQ
		{
			get {  
				return m_INITDCPDMQ;
				}
			internal set { m_INITDCPDMQ = value; }
		}

		/// <summary>
		/// CDMA Gain States (CDMA_GAIN_STATES)
		/// </summary>
		public byte CDMA_GAIN_STATES
		{
			get {  
				return m_CDMA_GAIN_STATES;
				}
			internal set { m_CDMA_GAIN_STATES = value; }
		}

		/// <summary>
		/// CDMA RX AGC (CDMA_RX_AGC)
		/// </summary>
		public IeQualcommRxAgc CDMA_RX_AGC
		{
			get {  
				return m_CDMA_RX_AGC;
				}
			internal set { m_CDMA_RX_AGC = value; }
		}

		/// <summary>
		/// Tuneaway Time (TUNEAWAY_TIME)
		/// </summary>
		public ushort TUNEAWAY_TIME
		{
			get {  
				return m_TUNEAWAY_TIME;
				}
			internal set { m_TUNEAWAY_TIME = value; }
		}

		#endregion

		#region Methods

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, 
						DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			VISIT_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SESS_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TS_FIRST_VISIT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FING_POS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			FING_PN = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			FING_RSSI = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SCOMB_OFF = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TRK_LO = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			AGC_SETTLE_TS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			AGCPDM = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DCPDMI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DCPDMQ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			INITAGCPDM = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			INITDCPDMI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			INITDCPDMQ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CDMA_GAIN_STATES = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			{
				IeQualcommRxAgc __tempField = new IeQualcommRxAgc();
				__tempField.Decode(frame, cursor, context);
				CDMA_RX_AGC = __tempField;
			}
			TUNEAWAY_TIME = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		#endregion
	}
}
