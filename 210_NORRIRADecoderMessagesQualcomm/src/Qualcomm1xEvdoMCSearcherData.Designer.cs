namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	
	/// <summary>
	/// Decoder class for EV-DO Multicarrier Searcher Data.
	/// </summary>
	[MessageAttribute((MessageIdentity)27543)] 
	[System.ComponentModel.DisplayNameAttribute("EV-DO Multicarrier Searcher Data")] 
	[Serializable()]
	[ParentMessage(4759, typeof(QualcommCdmaLogrecordMessage))] 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Qualcomm1xEvdoMCSearcherData : QualcommCdmaLogrecordMessage
	{
		
		private ReadOnlyCollection<CarrierElement> m_carrier;
		
		private byte m_version;
		
		private ushort m_slotCount;
		
		private byte m_timeToSearch;
		
		private QualcommEvDoMCSearcherState m_searchState;
		
		private QualcommEvDoMCSearcherState m_searchSubstate;
		
		private ushort m_searchWindow;
		
		private uint m_mstRx8;
		
		private byte m_eqEnabled;
		
		private byte m_numCarriers;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMCSearcherData));
		}
		
		/// <summary>
		/// Instance factory for EV-DO Multicarrier Searcher Data.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoMCSearcherData(identity, data);
		}
		
		protected Qualcomm1xEvdoMCSearcherData(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public byte Version
		{
			get
			{
				return this.m_version;
			}
			internal set
			{
				this.m_version = value;
			}
		}
		
		public ushort SlotCount
		{
			get
			{
				return this.m_slotCount;
			}
			internal set
			{
				this.m_slotCount = value;
			}
		}
		
		public byte TimeToSearch
		{
			get
			{
				return this.m_timeToSearch;
			}
			internal set
			{
				this.m_timeToSearch = value;
			}
		}
		
		public QualcommEvDoMCSearcherState SearchState
		{
			get
			{
				return this.m_searchState;
			}
			internal set
			{
				this.m_searchState = value;
			}
		}
		
		public QualcommEvDoMCSearcherState SearchSubstate
		{
			get
			{
				return this.m_searchSubstate;
			}
			internal set
			{
				this.m_searchSubstate = value;
			}
		}
		
		public ushort SearchWindow
		{
			get
			{
				return this.m_searchWindow;
			}
			internal set
			{
				this.m_searchWindow = value;
			}
		}
		
		public uint MSTRx8
		{
			get
			{
				return this.m_mstRx8;
			}
			internal set
			{
				this.m_mstRx8 = value;
			}
		}
		
		public byte EQEnabled
		{
			get
			{
				return this.m_eqEnabled;
			}
			internal set
			{
				this.m_eqEnabled = value;
			}
		}
		
		public byte NumCarriers
		{
			get
			{
				return this.m_numCarriers;
			}
			internal set
			{
				this.m_numCarriers = value;
			}
		}
		
		public ReadOnlyCollection<CarrierElement> Carrier
		{
			get
			{
				if ((this.m_carrier == null))
				{
					this.m_carrier = new ReadOnlyCollection<CarrierElement>(new List<CarrierElement>());
				}
				return this.m_carrier;
			}
			internal set
			{
				this.m_carrier = value;
			}
		}
		
		/// <summary>
		/// Decodes the raw binary data
		/// </summary>
		/// <param name="frame">A data frame to decode</param>
		/// <param name="cursor">Controls the reading of the bits in the data frame.</param>
		/// <param name="context">The context to use when decoding this message</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SlotCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TimeToSearch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SearchState = ((QualcommEvDoMCSearcherState)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
			this.SearchSubstate = ((QualcommEvDoMCSearcherState)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
			this.SearchWindow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UInt32 MSTRx8RawBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] MSTRx8Bytes = new byte[4];
			Cursor MSTRx8ReverseCursor = new ReverseCursor(32, true);
			MSTRx8Bytes[0] = ((byte)(((MSTRx8RawBytes >> 24) 
						& 255)));
			MSTRx8Bytes[1] = ((byte)(((MSTRx8RawBytes >> 16) 
						& 255)));
			MSTRx8Bytes[2] = ((byte)(((MSTRx8RawBytes >> 8) 
						& 255)));
			MSTRx8Bytes[3] = ((byte)((MSTRx8RawBytes 
						& 255)));
			this.MSTRx8 = DataBitConverter.ToUInt32BigEndian(MSTRx8Bytes, MSTRx8ReverseCursor, 18);
			MSTRx8ReverseCursor.Move(14);
			UInt32 EQEnabledRawBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			byte[] EQEnabledBytes = new byte[1];
			Cursor EQEnabledReverseCursor = new ReverseCursor(8, true);
			EQEnabledBytes[0] = ((byte)((EQEnabledRawBytes 
						& 255)));
			this.EQEnabled = ((byte)(DataBitConverter.ToUInt32BigEndian(EQEnabledBytes, EQEnabledReverseCursor, 1)));
			EQEnabledReverseCursor.Move(7);
			this.NumCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((3 < this.NumCarriers))
			{
				context.AddRangeFaultWarning("The number of carriers should be less than or equal to 3.", this.NumCarriers, "CarriersActive", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			List<CarrierElement> CarrierTempList;
			// Decodes each element of the Carrier.
			int CarrierIterTemp = 0;
			if ((3 < this.NumCarriers))
			{
				CarrierTempList = new List<CarrierElement>(3);
			}
			else
			{
				CarrierTempList = new List<CarrierElement>(this.NumCarriers);
			}
			while ((CarrierIterTemp < 3))
			{
				if ((CarrierIterTemp < this.NumCarriers))
				{
					CarrierElement CarrierTemp = new CarrierElement();
					CarrierTemp.Decode(frame, cursor, context);
					CarrierTempList.Add(CarrierTemp);
				}
				CarrierIterTemp = (CarrierIterTemp + 1);
			}
			this.Carrier = new ReadOnlyCollection<CarrierElement>(CarrierTempList);
		}
		
		/// <summary>
		/// Decodes the messages CarrierElement element
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class CarrierElement
		{
			
			private ReadOnlyCollection<IeQualcommEvDoMCSearcherPilotData> m_pilotInfo;
			
			private IeQualcommCarrierID m_carrierID;
			
			private byte m_bestASPIndex;
			
			private byte m_numPilots;
			
			public IeQualcommCarrierID CarrierID
			{
				get
				{
					return this.m_carrierID;
				}
				internal set
				{
					this.m_carrierID = value;
				}
			}
			
			public byte BestASPIndex
			{
				get
				{
					return this.m_bestASPIndex;
				}
				internal set
				{
					this.m_bestASPIndex = value;
				}
			}
			
			public byte NumPilots
			{
				get
				{
					return this.m_numPilots;
				}
				internal set
				{
					this.m_numPilots = value;
				}
			}
			
			public ReadOnlyCollection<IeQualcommEvDoMCSearcherPilotData> PilotInfo
			{
				get
				{
					if ((this.m_pilotInfo == null))
					{
						this.m_pilotInfo = new ReadOnlyCollection<IeQualcommEvDoMCSearcherPilotData>(new List<IeQualcommEvDoMCSearcherPilotData>());
					}
					return this.m_pilotInfo;
				}
				internal set
				{
					this.m_pilotInfo = value;
				}
			}
			
			/// <summary>
			/// Decodes the raw binary data
			/// </summary>
			/// <param name="frame">A data frame to decode</param>
			/// <param name="cursor">Controls the reading of the bits in the data frame.</param>
			/// <param name="context">The context to use when decoding this message</param>
			#region Decoding
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeQualcommCarrierID CarrierIDTemp = new IeQualcommCarrierID();
				CarrierIDTemp.Decode(frame, cursor, context);
				this.CarrierID = CarrierIDTemp;
				this.BestASPIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.NumPilots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if ((28 < this.NumPilots))
				{
					context.AddRangeFaultWarning("The number of pilots should be less than or equal to 28.", this.NumPilots, "ControlAttenuationdBList", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
				}
				List<IeQualcommEvDoMCSearcherPilotData> PilotInfoTempList;
				// Decodes each element of the PilotInfo.
				int PilotInfoIterTemp = 0;
				if ((28 < this.NumPilots))
				{
					PilotInfoTempList = new List<IeQualcommEvDoMCSearcherPilotData>(28);
				}
				else
				{
					PilotInfoTempList = new List<IeQualcommEvDoMCSearcherPilotData>(this.NumPilots);
				}
				while ((PilotInfoIterTemp < 28))
				{
					if ((PilotInfoIterTemp < this.NumPilots))
					{
						IeQualcommEvDoMCSearcherPilotData PilotInfoTemp = new IeQualcommEvDoMCSearcherPilotData();
						PilotInfoTemp.Decode(frame, cursor, context);
						PilotInfoTempList.Add(PilotInfoTemp);
					}
					PilotInfoIterTemp = (PilotInfoIterTemp + 1);
				}
				this.PilotInfo = new ReadOnlyCollection<IeQualcommEvDoMCSearcherPilotData>(PilotInfoTempList);
			}
			#endregion
		}
	}
}
