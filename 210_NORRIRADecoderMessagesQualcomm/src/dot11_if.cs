using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.QualcommGsmRrState)]
	[DisplayName("GSM RR State")]
	[ParentMessageAttribute(QualcommGsmLogrecordMessageIdentity.Gsm_Logrecord, typeof(QualcommGsmLogrecordMessage))]
	public class QualcommGsmRrState : QualcommGsmLogrecordMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmRrState));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmRrState(identity, data);
		}
		
		protected QualcommGsmRrState(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#region Fields and Properties
		
		public QualcommRrState RrState
		{
			get
			{
				return this.rrState;
			}
			internal set
			{
				this.rrState = value;
			}
		}
		private QualcommRrState rrState;
		
		public byte RrSubState
		{
			get
			{
				return this.rrSubState;
			}
			internal set
			{
				this.rrSubState = value;
			}
		}
		private byte rrSubState;
		
		public byte RrStatus
		{
			get
			{
				return this.rrStatus;
			}
			internal set
			{
				this.rrStatus = value;
			}
		}
		private byte rrStatus;
		
		public byte Mode
		{
			get
			{
				return this.mode;
			}
			internal set
			{
				this.mode = value;
			}
		}
		private byte mode;
		
		#endregion
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.RrState = (QualcommRrState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.RrSubState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.RrStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.QualcommGsmLayer1NeighborCellAuxiliaryMeasurements)]
	[DisplayName("GSM Layer 1 Neighbor Cell Auxiliary Measurements")]
	[ParentMessageAttribute(QualcommGsmLogrecordMessageIdentity.Gsm_Layer1_NC_Measurements, typeof(QualcommGsmLogrecordMessage))]
	[MessagePath("Debug;Qualcomm")]
	public partial class QualcommGsmLayer1NeighborCellAuxiliaryMeasurements : QualcommGsmLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommGsmLayer1NeighborCellAuxiliaryMeasurements(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		public override bool Internal
		{
			get { return true; }
		}
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1NeighborCellAuxiliaryMeasurements));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmLayer1NeighborCellAuxiliaryMeasurements(identity, data);
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}//DecodeMessage()
		
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.QualcommGsmLayer1NeighborCellBcchBurstMetrics)]
	[DisplayName("GSM Layer 1 Neighbor Cell BCCH Burst Metrics")]
	[ParentMessageAttribute(QualcommMessageIdentity.Qualcomm_Class, typeof(QualcommLogrecordMessage))]
	[MessagePath("Debug;Qualcomm")]
	public class QualcommGsmLayer1NeighborCellBcchBurstMetrics : QualcommLogrecordMessage
	{
		public override bool Internal
		{
			get { return true; }
		}
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1NeighborCellBcchBurstMetrics));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmLayer1NeighborCellBcchBurstMetrics(identity, data);
		}
		
		protected QualcommGsmLayer1NeighborCellBcchBurstMetrics(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}//DecodeMessage()
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.QualcommRlcDlAckNack)]
	[DisplayName("RLC DL Ack/Nack")]
	[ParentMessageAttribute(QualcommGsmLogrecordMessageIdentity.RLC_DL_Ack_Nack, typeof(QualcommGsmLogrecordMessage))]
	public class QualcommRlcDlAckNack : QualcommGsmLogrecordMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcDlAckNack));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommRlcDlAckNack(identity, data);
		}
		
		protected QualcommRlcDlAckNack(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#region Fields and Properties
		
		public byte TFI
		{
			get
			{
				return this.tfi;
			}
			internal set
			{
				this.tfi = value;
			}
		}
		private byte tfi;
		
		public byte FAI
		{
			get
			{
				return this.fai;
			}
			internal set
			{
				this.fai = value;
			}
		}
		private byte fai;
		
		public byte SSN
		{
			get
			{
				return this.ssn;
			}
			internal set
			{
				this.ssn = value;
			}
		}
		private byte ssn;
		
		public byte VQ
		{
			get
			{
				return this.vq;
			}
			internal set
			{
				this.vq = value;
			}
		}
		private byte vq;
		
		public uint HU32
		{
			get
			{
				return this.hu32;
			}
			internal set
			{
				this.hu32 = value;
			}
		}
		private uint hu32;
		
		public uint LU32
		{
			get
			{
				return this.lu32;
			}
			internal set
			{
				this.lu32 = value;
			}
		}
		private uint lu32;
		
		public byte CCS
		{
			get
			{
				return this.ccs;
			}
			internal set
			{
				this.ccs = value;
			}
		}
		private byte ccs;
		
		#endregion
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.TFI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.FAI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.VQ = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.HU32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.LU32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CCS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(this.CCS > 3)
			{
				context.AddRangeFaultWarning("CCS", this.CCS, "CodingScheme", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.QualcommGprsPowerControl)]
	[DisplayName("GPRS Power Control")]
	[ParentMessageAttribute(QualcommGsmLogrecordMessageIdentity.GPRS_Power_Control, typeof(QualcommGsmLogrecordMessage))]
	public class QualcommGprsPowerControl : QualcommGsmLogrecordMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGprsPowerControl));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGprsPowerControl(identity, data);
		}
		
		protected QualcommGprsPowerControl(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#region Fields and Properties
		
		public ushort TransmitChannel
		{
			get
			{
				return this.transmitChannel;
			}
			internal set
			{
				this.transmitChannel = value;
			}
		}
		private ushort transmitChannel;
		
		public byte TransmitTimeslot
		{
			get
			{
				return this.transmitTimeslot;
			}
			internal set
			{
				this.transmitTimeslot = value;
			}
		}
		private byte transmitTimeslot;
		
		public byte TransmitPowerLevel
		{
			get
			{
				return this.transmitPowerLevel;
			}
			internal set
			{
				this.transmitPowerLevel = value;
			}
		}
		private byte transmitPowerLevel;
		
		public byte CodingScheme
		{
			get
			{
				return this.codingScheme;
			}
			internal set
			{
				this.codingScheme = value;
			}
		}
		private byte codingScheme;
		
		public byte GammaTn
		{
			get
			{
				return this.gammaTn;
			}
			internal set
			{
				this.gammaTn = value;
			}
		}
		private byte gammaTn;
		
		public ushort GammaBand
		{
			get
			{
				return this.gammaBand;
			}
			internal set
			{
				this.gammaBand = value;
			}
		}
		private ushort gammaBand;
		
		public byte Alpha
		{
			get
			{
				return this.alpha;
			}
			internal set
			{
				this.alpha = value;
			}
		}
		private byte alpha;
		
		public byte DerivedC
		{
			get
			{
				return this.derivedC;
			}
			internal set
			{
				this.derivedC = value;
			}
		}
		private byte derivedC;
		
		public byte PowerMax
		{
			get
			{
				return this.powerMax;
			}
			internal set
			{
				this.powerMax = value;
			}
		}
		private byte powerMax;
		
		#endregion
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.TransmitChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TransmitTimeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.TransmitPowerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.CodingScheme = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.GammaTn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.GammaBand = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Alpha = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.DerivedC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PowerMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
