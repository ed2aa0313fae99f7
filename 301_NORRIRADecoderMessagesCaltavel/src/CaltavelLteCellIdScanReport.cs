namespace NORRIRA.Decoder.Messages.Caltavel
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.ComponentModel; 
	using System.CodeDom.Compiler; 
	
	[ParentMessage(new ushort[] { 55, 57 }, typeof(CaltavelMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.CaltavelLteCellIdScanReport)]
	[DisplayName("LTE Cell Id Scan Report")]
	[MessagePath("Mode Reports;Caltavel")]
	public class CaltavelLteCellIdScanReport : CaltavelMessage
	{
		private ReadOnlyCollection<LteCellIdDataStructElement> m_lteCellIdDataStruct; 

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelLteCellIdScanReport));
		}

		private byte m_schema;

		private byte m_taskNumber;

		private byte m_rxNumber;

		private byte m_dspNumber;

		private byte m_reservedWasScanType;

		private CaltavelBandId m_band;

		private ushort m_reservedUpper16BitsOfCaltavelBandId;

		private CaltavelTechnologyCodes m_technology;

		private short m_statusScanTime;

		private double m_eUtraRssi;

		private byte m_msgFlag;

		private ushort m_channel;

		private ushort m_totalCellId;

		private ushort m_numCellIdReported;


		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new CaltavelLteCellIdScanReport(identity, data);
		}

		protected CaltavelLteCellIdScanReport(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
        {
        }
		
        public byte Schema
        {
			get
			{
				return this.m_schema;
			}
			internal set
			{
				this.m_schema = value;
			}
		}
		
        public byte TaskNumber
        {
			get
			{
				return this.m_taskNumber;
			}
			internal set
			{
				this.m_taskNumber = value;
			}
		}
		
        public byte RxNumber
        {
			get
			{
				return this.m_rxNumber;
			}
			internal set
			{
				this.m_rxNumber = value;
			}
		}
		
        public byte DspNumber
        {
			get
			{
				return this.m_dspNumber;
			}
			internal set
			{
				this.m_dspNumber = value;
			}
		}
		
        public byte Reserved_was_ScanType
        {
			get
			{
				return this.m_reservedWasScanType;
			}
			internal set
			{
				this.m_reservedWasScanType = value;
			}
		}
		
        public CaltavelBandId Band
        {
			get
			{
				return this.m_band;
			}
			internal set
			{
				this.m_band = value;
			}
		}
		
        public ushort ReservedUpper16BitsOfCaltavelBandId
        {
			get
			{
				return this.m_reservedUpper16BitsOfCaltavelBandId;
			}
			internal set
			{
				this.m_reservedUpper16BitsOfCaltavelBandId = value;
			}
		}
		
        public CaltavelTechnologyCodes Technology
        {
			get
			{
				return this.m_technology;
			}
			internal set
			{
				this.m_technology = value;
			}
		}

        public short StatusScanTime
        {
			get
			{
				return this.m_statusScanTime;
			}
			internal set
			{
				this.m_statusScanTime = value;
			}
		}

        public double EUtraRssi
        {
			get
			{
				return this.m_eUtraRssi;
			}
			internal set
			{
				this.m_eUtraRssi = value;
			}
		}

        public byte MsgFlag
        {
			get
			{
				return this.m_msgFlag;
			}
			internal set
			{
				this.m_msgFlag = value;
			}
		}

        public ushort Channel
        {
			get
			{
				return this.m_channel;
			}
			internal set
			{
				this.m_channel = value;
			}
		}
		
        public ushort TotalCellId
        {
			get
			{
				return this.m_totalCellId;
			}
			internal set
			{
				this.m_totalCellId = value;
			}
		}
		
        public ushort NumCellIdReported
        {
			get
			{
				return this.m_numCellIdReported;
			}
			internal set
			{
				this.m_numCellIdReported = value;
			}
		}

        public ReadOnlyCollection<LteCellIdDataStructElement> LteCellIdDataStruct
        {
			get
			{
				if (null == m_lteCellIdDataStruct)
				{
					m_lteCellIdDataStruct = new System.Collections.ObjectModel.ReadOnlyCollection<LteCellIdDataStructElement>(new System.Collections.Generic.List<LteCellIdDataStructElement>());
				}
				return m_lteCellIdDataStruct;
			}
			internal set
			{
				m_lteCellIdDataStruct = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.Schema = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			
			this.TaskNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (this.TaskNumber > 199)
			{
				context.AddRangeFaultWarning(@"Task Number", this.TaskNumber, @"uint8", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			this.RxNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (this.RxNumber > 1)
			{
				context.AddRangeFaultWarning(@"Rx Number", this.RxNumber, @"uint8", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			this.DspNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (this.DspNumber > 1)
			{
				context.AddRangeFaultWarning(@"Dsp Number", this.DspNumber, @"uint8", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			
			this.Reserved_was_ScanType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.Band = (CaltavelBandId)value;
			this.ReservedUpper16BitsOfCaltavelBandId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			uint value3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			this.Technology = (CaltavelTechnologyCodes)value3;
			
			this.StatusScanTime = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			
			Func<short, double> eUtraRssiFunc = delegate(short input0)
                {
                    return input0 / 10.0;
                };
			
			short value4 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.EUtraRssi = eUtraRssiFunc(value4);
			if (value4 < -1500 || value4 > 0)
			{
				context.AddRangeFaultWarning(@"E-UTRA RSSI", value4, @"dBm", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			
			this.MsgFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			
			this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			this.TotalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			this.NumCellIdReported = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			int num8 = 65536;
			if (this.NumCellIdReported <= 65536)
			{
				num8 = this.NumCellIdReported;
			}
			
			List<LteCellIdDataStructElement> lteCellIdDataStructProxyList = new System.Collections.Generic.List<LteCellIdDataStructElement>(num8);
			for (int index = 0; index < 65536; index++)
			{
				if (index >= this.NumCellIdReported)
				{
					break;
				}
				
				LteCellIdDataStructElement item = new LteCellIdDataStructElement();
				item.Decode(frame, cursor, context);
				lteCellIdDataStructProxyList.Add(item);
			}
			this.LteCellIdDataStruct = new ReadOnlyCollection<LteCellIdDataStructElement>(lteCellIdDataStructProxyList);

		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class LteCellIdDataStructElement
		{
			private ReadOnlyCollection<double> m_rsrp;

			private ReadOnlyCollection<double> m_rsrq; 

			private ushort m_cellId;

			private short m_ipss;

			private double m_pssIo;

			private double m_sssIo;

			private double m_epssIo;

			private double m_esssIo;

			private int m_reserved2;

			private int m_carrierFrequencyOffset;

			private ushort m_flags;

			private ushort m_reserved3;


        public ushort CellId
        {
				get
				{
					return this.m_cellId;
				}
				
				internal set
				{
					this.m_cellId = value;
				}
			}
			
        public short Ipss
        {
				get
				{
					return this.m_ipss;
				}
				
				internal set
				{
					this.m_ipss = value;
				}
			}
			
        public double PssIo
        {
				get
				{
					return this.m_pssIo;
				}
				
				internal set
				{
					this.m_pssIo = value;
				}
			}
			
        public double SssIo
        {
				get
				{
					return this.m_sssIo;
				}
				
				internal set
				{
					this.m_sssIo = value;
				}
			}
			
        public double EpssIo
        {
				get
				{
					return this.m_epssIo;
				}
				
				internal set
				{
					this.m_epssIo = value;
				}
			}
			
        public double EsssIo
        {
				get
				{
					return this.m_esssIo;
				}
				
				internal set
				{
					this.m_esssIo = value;
				}
			}
			
        public int Reserved2
        {
				get
				{
					return this.m_reserved2;
				}
				
				internal set
				{
					this.m_reserved2 = value;
				}
			}
			
        public ReadOnlyCollection<double> Rsrp
        {
				get
				{
					if (null == m_rsrp)
				{
					m_rsrp = new System.Collections.ObjectModel.ReadOnlyCollection<double>(new System.Collections.Generic.List<double>());
				}
					return m_rsrp;
				}
				
				internal set
				{
					m_rsrp = value;
				}
			}
			
        public ReadOnlyCollection<double> Rsrq
        {
				get
				{
					if (null == m_rsrq)
				{
					m_rsrq = new System.Collections.ObjectModel.ReadOnlyCollection<double>(new System.Collections.Generic.List<double>());
				}
					return m_rsrq;
				}
				
				internal set
				{
					m_rsrq = value;
				}
			}
			
        public int CarrierFrequencyOffset
        {
				get
				{
					return this.m_carrierFrequencyOffset;
				}
				
				internal set
				{
					this.m_carrierFrequencyOffset = value;
				}
			}
			
        public ushort Flags
        {
				get
				{
					return this.m_flags;
				}
				
				internal set
				{
					this.m_flags = value;
				}
			}
			
        public ushort Reserved3
        {
				get
				{
					return this.m_reserved3;
				}
				
				internal set
				{
					this.m_reserved3 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (this.CellId > 503)
				{
					context.AddRangeFaultWarning(@"Cell Id", this.CellId, @"uint16", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				
				this.Ipss = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				if (!((this.Ipss >= 0) && (this.Ipss <= 19200)))
				{
					context.AddRangeFaultWarning(@"Ipss", this.Ipss, @"int16", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				
				Func<short, double> pssIoFunc = delegate(short input1)
                {
                    return input1 / 10.0;
                };
				
				short pssIo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.PssIo = pssIoFunc(pssIo);
				if (!((pssIo >= -1200) && (pssIo <= 0)))
				{
					context.AddRangeFaultWarning(@"PssIo", pssIo, @"dBm", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				
				Func<short, double> sssIoFunc = delegate(short input3)
                {
                    return input3 / 10.0;
                };
				
				short sssIo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.SssIo = sssIoFunc(sssIo);
				if (!((sssIo >= -1200) && (sssIo <= 0)))
				{
					context.AddRangeFaultWarning(@"SssIo", sssIo, @"dBm", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				
				Func<short, double> epssIoFunc = delegate(short input4)
                {
                    return input4 / 10.0;
                };
				
				short value7 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.EpssIo = epssIoFunc(value7);
				if (value7 < -300 || value7 > 0)
				{
					context.AddRangeFaultWarning(@"EpssIo", value7, @"dBm", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				
				Func<short, double> esssIoFunc = delegate(short input5)
                {
                    return input5 / 10.0;
                };
				
				short value8 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.EsssIo = esssIoFunc(value8);
				if (value8 < -300 || value8 > 0)
				{
					context.AddRangeFaultWarning(@"EsssIo", value8, @"dBm", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				
				this.Reserved2 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				
				List<double> rsrpUnchecked = new System.Collections.Generic.List<double>(2);
				int rsrpIndex = 0;
				while (rsrpIndex < 2)
				{
					Func<short, double> rsrpValueFunc = delegate(short input2)
                {
                    return input2 / 10.0;
                };
					
					short value6 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
					
					if (value6 < -1300 || value6 > 0)
					{
						context.AddRangeFaultWarning(@"Rsrp Value", value6, @"mdBm", cursor.BitPosition - 16, cursor.BitPosition - 1);
					}
					
					rsrpUnchecked.Add(rsrpValueFunc(value6));
					rsrpIndex++;
				}
				
				this.Rsrp = new System.Collections.ObjectModel.ReadOnlyCollection<double>(rsrpUnchecked);
				cursor.Move(32);
				
				List<double> rsrqUnchecked = new System.Collections.Generic.List<double>(2);
				int rsrqIndex = 0;
				while (rsrqIndex < 2)
				{
					Func<short, double> rsrqValueFunc = delegate(short input6)
                {
                    return input6 / 10.0;
                };
					
					rsrqUnchecked.Add(rsrqValueFunc(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor)));
					rsrqIndex++;
				}
				
				this.Rsrq = new System.Collections.ObjectModel.ReadOnlyCollection<double>(rsrqUnchecked);
				cursor.Move(32);
				
				this.CarrierFrequencyOffset = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				
				this.Flags = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				
				this.Reserved3 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			
			public LteCellIdDataStructElement()
			{
			}
		}
	}
}
