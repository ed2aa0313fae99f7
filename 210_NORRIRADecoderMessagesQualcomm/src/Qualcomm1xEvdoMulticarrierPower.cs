namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.IdentityRepository;
	using System.ComponentModel;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	
		
	[DisplayName("EV-DO Multicarrier Power")]
	[Message((MessageIdentity)27548)]
	[ParentMessage(4764, typeof(QualcommCdmaLogrecordMessage))]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class Qualcomm1xEvdoMulticarrierPower: QualcommCdmaLogrecordMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMulticarrierPower));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoMulticarrierPower(identity, data);
		}
	
		protected Qualcomm1xEvdoMulticarrierPower(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
	
		private byte m_Version;
			
		/// <summary>
		///Version used in QualComm-specific message
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("Version")]
		public byte Version
		{
			get
			{
				return m_Version;
			}
			
			internal set
			{
				m_Version = value;
			}
		}
		
		private byte m_LNAState;
			
		/// <summary>
		///unsigned;Range:0255
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("LNA State")]
		public byte LNAState
		{
			get
			{
				return m_LNAState;
			}
			
			internal set
			{
				m_LNAState = value;
			}
		}
		
		private byte m_TxEnabled;
		
		[CLSCompliant(true)]
		[DisplayName("TX Enabled")]
		public byte TxEnabled
		{
			get
			{
				return m_TxEnabled;
			}
			
			internal set
			{
				m_TxEnabled = value;
			}
		}
		
		private ushort m_Hstr;
			
		/// <summary>
		///Unsigned;Range:02049
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("HSTR")]
		public ushort Hstr
		{
			get
			{
				return m_Hstr;
			}
			
			internal set
			{
				m_Hstr = value;
			}
		}
		
		private IeQualcommPowerValue_dB_x256 m_TotalTxPower;
			
		/// <summary>
		///IeQualcommPowerValue_dB_x256
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("TotalTxPower")]
		public IeQualcommPowerValue_dB_x256 TotalTxPower
		{
			get
			{
				return m_TotalTxPower;
			}
			
			internal set
			{
				m_TotalTxPower = value;
			}
		}
		
		private byte m_NumCarriers;
			
		/// <summary>
		///Unsigned;Range:0255
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("NumCarriers")]
		public byte NumCarriers
		{
			get
			{
				return m_NumCarriers;
			}
			
			internal set
			{
				m_NumCarriers = value;
			}
		}
		
		private ReadOnlyCollection<IeQualcommMulticarrierPowerFrame> m_carrierPowerFrameArray;
			
		/// <summary>
		///CarrierPowerFrameArray
		/// </summary>
		
		[CLSCompliant(true)]
		[DisplayName("CarrierPowerFrameArray")]
		public ReadOnlyCollection<IeQualcommMulticarrierPowerFrame> CarrierPowerFrameArray
		{
			get
			{
				return m_carrierPowerFrameArray ?? (m_carrierPowerFrameArray = new ReadOnlyCollection<IeQualcommMulticarrierPowerFrame>(new List<IeQualcommMulticarrierPowerFrame>()));
			}
			
			internal set
			{
				m_carrierPowerFrameArray = value;
			}
		}
		
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			LNAState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TxEnabled = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Hstr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeQualcommPowerValue_dB_x256 totalTxPower = new IeQualcommPowerValue_dB_x256();
			totalTxPower.Decode(frame, cursor, context);
			TotalTxPower = totalTxPower;
			NumCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			var arrayLength = NumCarriers>256? 256:NumCarriers;
			var collection = new List<IeQualcommMulticarrierPowerFrame>(arrayLength);
			for(int i=0; i<arrayLength; ++i)
			{
				IeQualcommMulticarrierPowerFrame data = new IeQualcommMulticarrierPowerFrame();
				data.Decode(frame, cursor, context);
				collection.Add(data);
			}
			CarrierPowerFrameArray = new ReadOnlyCollection<IeQualcommMulticarrierPowerFrame>(collection);
		}
	}
}
