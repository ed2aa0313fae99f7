using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	/// <summary>
	/// Protocol IeQ_SystemDeterminationLastMainAction_Contents Revision 0
	/// </summary>
	public class IeQ_SystemDeterminationLastMainAction_Contents
	{
		private byte m_dummy;
		private byte m_Accept;
		private byte m_PowerSave;
		private byte m_BackgroundMeasurement;
		private byte m_DedicatedMeasurement;
		private byte m_Acquire1xEVDO;
		private byte m_AcquireAmps;
		private byte m_AcquireCdma;
		private byte m_Continue;
		private TagACQUIRE m_OptionalACQUIRE;
		private TagSKIP1 m_OptionalSKIP1;
		private TagACQUIRE_CDMA m_OptionalACQUIRE_CDMA;
		private TagACQUIRE_AMPS m_OptionalACQUIRE_AMPS;
		private TagDED_MEAS m_OptionalDED_MEAS;
		private TagSKIP2 m_OptionalSKIP2;
		private byte m_SystemDeterminationState;
		private byte m_ServingSystemIsOn;
		private byte m_isReselection;
		private byte m_isHandoff;
		private byte m_isRedirection;
		private TagIN_SERVICE m_OptionalIN_SERVICE;
		public byte dummy
		{
			get { return this.m_dummy; }
			internal set { this.m_dummy = value; }
		}
		public byte Accept
		{
			get { return this.m_Accept; }
			internal set { this.m_Accept = value; }
		}
		public byte PowerSave
		{
			get { return this.m_PowerSave; }
			internal set { this.m_PowerSave = value; }
		}
		public byte BackgroundMeasurement
		{
			get { return this.m_BackgroundMeasurement; }
			internal set { this.m_BackgroundMeasurement = value; }
		}
		public byte DedicatedMeasurement
		{
			get { return this.m_DedicatedMeasurement; }
			internal set { this.m_DedicatedMeasurement = value; }
		}
		public byte Acquire1xEVDO
		{
			get { return this.m_Acquire1xEVDO; }
			internal set { this.m_Acquire1xEVDO = value; }
		}
		public byte AcquireAmps
		{
			get { return this.m_AcquireAmps; }
			internal set { this.m_AcquireAmps = value; }
		}
		public byte AcquireCdma
		{
			get { return this.m_AcquireCdma; }
			internal set { this.m_AcquireCdma = value; }
		}
		public byte Continue
		{
			get { return this.m_Continue; }
			internal set { this.m_Continue = value; }
		}
		/// <summary>
		/// Optional, occurs when Acquire_CDMA == 1 or Acquire_AMPS == 1 or Acquire_1xEVDO == 1
		/// </summary>
		public TagACQUIRE OptionalACQUIRE
		{
			get { return this.m_OptionalACQUIRE; }
			internal set { this.m_OptionalACQUIRE = value; }
		}
		/// <summary>
		/// Optional, occurs when Acquire_CDMA != 1 and Acquire_AMPS != 1 and Acquire_1xEVDO != 1
		/// </summary>
		public TagSKIP1 OptionalSKIP1
		{
			get { return this.m_OptionalSKIP1; }
			internal set { this.m_OptionalSKIP1 = value; }
		}
		/// <summary>
		/// Optional, occurs when Acquire_CDMA == 1
		/// </summary>
		public TagACQUIRE_CDMA OptionalACQUIRE_CDMA
		{
			get { return this.m_OptionalACQUIRE_CDMA; }
			internal set { this.m_OptionalACQUIRE_CDMA = value; }
		}
		/// <summary>
		/// Optional, occurs when Acquire_CDMA != 1 and Acquire_AMPS == 1
		/// </summary>
		public TagACQUIRE_AMPS OptionalACQUIRE_AMPS
		{
			get { return this.m_OptionalACQUIRE_AMPS; }
			internal set { this.m_OptionalACQUIRE_AMPS = value; }
		}
		/// <summary>
		/// Optional, occurs when Acquire_CDMA != 1 and Acquire_AMPS != 1 and DedicatedMeasurement == 1
		/// </summary>
		public TagDED_MEAS OptionalDED_MEAS
		{
			get { return this.m_OptionalDED_MEAS; }
			internal set { this.m_OptionalDED_MEAS = value; }
		}
		/// <summary>
		/// Optional, occurs when Acquire_CDMA != 1 and Acquire_AMPS != 1 and DedicatedMeasurement != 1
		/// </summary>
		public TagSKIP2 OptionalSKIP2
		{
			get { return this.m_OptionalSKIP2; }
			internal set { this.m_OptionalSKIP2 = value; }
		}
		public byte SystemDeterminationState
		{
			get { return this.m_SystemDeterminationState; }
			internal set { this.m_SystemDeterminationState = value; }
		}
		public byte ServingSystemIsOn
		{
			get { return this.m_ServingSystemIsOn; }
			internal set { this.m_ServingSystemIsOn = value; }
		}
		public byte isReselection
		{
			get { return this.m_isReselection; }
			internal set { this.m_isReselection = value; }
		}
		public byte isHandoff
		{
			get { return this.m_isHandoff; }
			internal set { this.m_isHandoff = value; }
		}
		public byte isRedirection
		{
			get { return this.m_isRedirection; }
			internal set { this.m_isRedirection = value; }
		}
		/// <summary>
		/// Optional, occurs when ServingSystemIsOn != 0x00
		/// </summary>
		public TagIN_SERVICE OptionalIN_SERVICE
		{
			get { return this.m_OptionalIN_SERVICE; }
			internal set { this.m_OptionalIN_SERVICE = value; }
		}
		/// <summary>
		/// RAW Decode of the Protocol IeQ_SystemDeterminationLastMainAction_Contents only Revision 0
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.dummy = 0;
			this.Accept = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.PowerSave = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.BackgroundMeasurement = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.DedicatedMeasurement = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Acquire1xEVDO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.AcquireAmps = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.AcquireCdma = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Continue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if(this.AcquireCdma==0x1 || this.AcquireAmps==0x1 || this.Acquire1xEVDO==0x1)
			{
				TagACQUIRE elm = new TagACQUIRE();
				elm.Decode(frame, cursor, context);
				this.OptionalACQUIRE = elm;
			}
			else
			{
				TagSKIP1 elm = new TagSKIP1();
				elm.Decode(frame, cursor, context);
				this.OptionalSKIP1 = elm;
			}
			if(this.AcquireCdma==0x1)
			{
				TagACQUIRE_CDMA elm = new TagACQUIRE_CDMA();
				elm.Decode(frame, cursor, context);
				this.OptionalACQUIRE_CDMA = elm;
			}
			else if(this.AcquireAmps==0x1)
			{
				TagACQUIRE_AMPS elm = new TagACQUIRE_AMPS();
				elm.Decode(frame, cursor, context);
				this.OptionalACQUIRE_AMPS = elm;
			}
			else if(this.DedicatedMeasurement==0x1)
			{
				TagDED_MEAS elm = new TagDED_MEAS();
				elm.Decode(frame, cursor, context);
				this.OptionalDED_MEAS = elm;
			}
			else
			{
				TagSKIP2 elm = new TagSKIP2();
				elm.Decode(frame, cursor, context);
				this.OptionalSKIP2 = elm;
			}
			this.SystemDeterminationState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(SystemDeterminationState>4)
			{
				context.AddRangeFaultWarning("System Determination State reserved value ", SystemDeterminationState, ", interpret as IdleState_System_Determination", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
			}
			this.ServingSystemIsOn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(this.ServingSystemIsOn>0x1)
			{
				context.AddRangeFaultWarning("Serving System reserved value ", this.ServingSystemIsOn, ", interpret as Is Off ", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
			}
			{
             cursor.Move(5);
			}
			this.isReselection = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.isHandoff = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.isRedirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if(this.ServingSystemIsOn != 0x0)
			{
				TagIN_SERVICE elm = new TagIN_SERVICE();
				elm.Decode(frame, cursor, context);
				this.OptionalIN_SERVICE = elm;
			}
		}
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		/// <summary>
		/// Optional Type TagACQUIRE
		/// </summary>
		public class TagACQUIRE
		{
			private byte m_AcquiredBand;
			private UInt16 m_AcquiredChannel;
			/// <summary>
			/// 0x00 - A ,0x01 - B , 0x02 - EDMA , 0x03 - U.S PCS, 0x04 - Euro-PCS
			/// </summary>
			public byte AcquiredBand
			{
				get { return this.m_AcquiredBand; }
				internal set { this.m_AcquiredBand = value; }
			}
			/// <summary>
			/// 00-1023
			/// </summary>
			public UInt16 AcquiredChannel
			{
				get { return this.m_AcquiredChannel; }
				internal set { this.m_AcquiredChannel = value; }
			}
			/// <summary>
			/// RAW Decode of the type TagACQUIRE only Revision 0
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.AcquiredBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(this.AcquiredBand>4)
				{
					context.AddRangeFaultWarning("Acquired Band reserved value ", this.AcquiredBand, ", interpret as A-band", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
				}
				this.AcquiredChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if(this.AcquiredChannel>1023)
				{
					context.AddRangeFaultWarning("Acquired Channel reserved value ", this.AcquiredChannel, ", interpret as 0", cursor.BitPosition-0x10, cursor.BitPosition-0x1);
				}
			}
		}
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		/// <summary>
		/// Optional Type TagSKIP1
		/// </summary>
		public class TagSKIP1
		{
			/// <summary>
			///  RAW Decode of the type TagSKIP1 only Revision 0
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(24);
			}
		}
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		/// <summary>
		/// Optional Type TagACQUIRE_CDMA
		/// </summary>
		public class TagACQUIRE_CDMA
		{
			private byte m_CdmaFrequencyBlocksOrSystems;
			private UInt16 m_IsNewModeOrBlockSystem;
			public byte CdmaFrequencyBlocksOrSystems
			{
				get { return this.m_CdmaFrequencyBlocksOrSystems; }
				internal set { this.m_CdmaFrequencyBlocksOrSystems = value; }
			}
			public UInt16 IsNewModeOrBlockSystem
			{
				get { return this.m_IsNewModeOrBlockSystem; }
				internal set { this.m_IsNewModeOrBlockSystem = value; }
			}
			/// <summary>
			/// RAW Decode of the type TagACQUIRE_CDMA only Revision 0
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.CdmaFrequencyBlocksOrSystems = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(this.CdmaFrequencyBlocksOrSystems>7)
				{
					context.AddRangeFaultWarning("Block/System reserved value ", this.CdmaFrequencyBlocksOrSystems, ", interpret as Block A or Cellular system A", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
				}
				this.IsNewModeOrBlockSystem = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if(this.IsNewModeOrBlockSystem>0x1)
				{
					context.AddRangeFaultWarning("New Mode/Block System reserved value ", this.IsNewModeOrBlockSystem, ", interpret as No", cursor.BitPosition-0x10, cursor.BitPosition-0x1);
				}
			}
		}
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		/// <summary>
		/// Optional Type TagACQUIRE_AMPS
		/// </summary>
		public class TagACQUIRE_AMPS
		{
			private byte m_IsAmps2ndCCH;
			private UInt16 m_MaxRedirectDelay;
			public byte IsAmps2ndCCH
			{
				get { return this.m_IsAmps2ndCCH; }
				internal set { this.m_IsAmps2ndCCH = value; }
			}
			public UInt16 MaxRedirectDelay
			{
				get { return this.m_MaxRedirectDelay; }
				internal set { this.m_MaxRedirectDelay = value; }
			}
			/// <summary>
			/// RAW Decode of the type TagACQUIRE_AMPS only Revision 0
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.IsAmps2ndCCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(this.IsAmps2ndCCH>0x1)
				{
					context.AddRangeFaultWarning("2nd CCH match reserved value ", this.IsAmps2ndCCH, ", interpret as No", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
				}
				this.MaxRedirectDelay = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		/// <summary>
		/// Optional Type TagDED_MEAS
		/// </summary>
		public class TagDED_MEAS
		{
			private byte m_MeasurementType;
			private UInt16 m_MeasurementId;
			public byte MeasurementType
			{
				get { return this.m_MeasurementType; }
				internal set { this.m_MeasurementType = value; }
			}
			public UInt16 MeasurementId
			{
				get { return this.m_MeasurementId; }
				internal set { this.m_MeasurementId = value; }
			}
			/// <summary>
			///  RAW Decode of the type TagDED_MEAS only Revision 0
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.MeasurementType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(this.MeasurementType>0x1)
				{
					context.AddRangeFaultWarning("Measurement Type reserved value ", this.MeasurementType, ", interpret as CDMA", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
				}
				this.MeasurementId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		/// <summary>
		/// Optional Type TagSKIP2
		/// </summary>
		public class TagSKIP2
		{
			/// <summary>
			///  RAW Decode of the type TagSKIP2 only Revision 0
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(24);
			}
		}
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		/// <summary>
		/// Optional Type TagIN_SERVICE
		/// </summary>
		public class TagIN_SERVICE
		{
			private byte m_Mode;
			private byte m_Band;
			private byte m_Roam;
			private UInt16 m_Channel;
			private TagSYSTEM_AMPS m_OptionalSYSTEM_AMPS;
			private TagSYSTEM_CDMA m_OptionalSYSTEM_CDMA;
			private IeHexString_8bit m_OptionalEvdoSectorId;
			public byte Mode
			{
				get { return this.m_Mode; }
				internal set { this.m_Mode = value; }
			}
			public byte Band
			{
				get { return this.m_Band; }
				internal set { this.m_Band = value; }
			}
			public byte Roam
			{
				get { return this.m_Roam; }
				internal set { this.m_Roam = value; }
			}
			public UInt16 Channel
			{
				get { return this.m_Channel; }
				internal set { this.m_Channel = value; }
			}
			/// <summary>
			/// Optional, occurs when Mode == 0x1
			/// </summary>
			public TagSYSTEM_AMPS OptionalSYSTEM_AMPS
			{
				get { return this.m_OptionalSYSTEM_AMPS; }
				internal set { this.m_OptionalSYSTEM_AMPS = value; }
			}
			/// <summary>
			/// Optional, occurs when Mode == 0x2
			/// </summary>
			public TagSYSTEM_CDMA OptionalSYSTEM_CDMA
			{
				get { return this.m_OptionalSYSTEM_CDMA; }
				internal set { this.m_OptionalSYSTEM_CDMA = value; }
			}
			/// <summary>
			/// Optional, occurs when Mode == 0x3
			/// </summary>
			public IeHexString_8bit OptionalEvdoSectorId
			{
				get { return this.m_OptionalEvdoSectorId; }
				internal set { this.m_OptionalEvdoSectorId = value; }
			}
			/// <summary>
			/// RAW Decode of the type TagIN_SERVICE only Revision 0
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(this.Mode>0x4)
				{
					context.AddRangeFaultWarning("Mode reserved value ", this.Mode, ", interpret as In Communication with AMPS", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
				}
				this.Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(this.Band>0x4)
				{
					context.AddRangeFaultWarning("Band reserved value ", this.Band, ", interpret as A-Band", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
				}
				{
					this.Roam = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if(this.Roam>0x2)
					{
						context.AddRangeFaultWarning("Roam reserved value ", this.Roam, ", interpret as In Home", cursor.BitPosition-0x8, cursor.BitPosition-0x1);
					}
				}
				this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if(this.Channel>1023)
				{
					context.AddRangeFaultWarning("Channel reserved value ", this.Channel, ", interpret as 0", cursor.BitPosition-0x10, cursor.BitPosition-0x1);
				}
				if(this.Mode==0x1)
				{
					TagSYSTEM_AMPS elm = new TagSYSTEM_AMPS();
					elm.Decode(frame, cursor, context);
					this.OptionalSYSTEM_AMPS = elm;
				}
				if(this.Mode==0x2)
				{
					TagSYSTEM_CDMA elm = new TagSYSTEM_CDMA();
					elm.Decode(frame, cursor, context);
					this.OptionalSYSTEM_CDMA = elm;
				}
				if(this.Mode==0x3)
				{
					IeHexString_8bit elm = new IeHexString_8bit();
					elm.Decode(frame, cursor, context, 16);
					this.OptionalEvdoSectorId = elm;
				}
			}
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			/// <summary>
			/// Optional Type TagSYSTEM_AMPS
			/// </summary>
			public class TagSYSTEM_AMPS
			{
				private UInt16 m_SID;
				/// <summary>
				/// Amps System Id
				/// </summary>
				public UInt16 SID
				{
					get { return this.m_SID; }
					internal set { this.m_SID = value; }
				}
				/// <summary>
				/// RAW Decode of the type TagSYSTEM_AMPS only Revision 0
				/// </summary>
				/// <param name="frame"></param>
				/// <param name="cursor"></param>
				/// <param name="context"></param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.SID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
			}
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			/// <summary>
			/// Optional Type TagSYSTEM_CDMA
			/// </summary>
			public class TagSYSTEM_CDMA
			{
				private UInt16 m_SID;
				private UInt16 m_NID;
				public UInt16 SID
				{
					get { return this.m_SID; }
					internal set { this.m_SID = value; }
				}
				/// <summary>
				/// Network Id
				/// </summary>
				public UInt16 NID
				{
					get { return this.m_NID; }
					internal set { this.m_NID = value; }
				}
				/// <summary>
				/// RAW Decode of the type TagSYSTEM_CDMA only Revision 0
				/// </summary>
				/// <param name="frame"></param>
				/// <param name="cursor"></param>
				/// <param name="context"></param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.SID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.NID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
			}
		}//endofclass
	}
}//endofnamespace
