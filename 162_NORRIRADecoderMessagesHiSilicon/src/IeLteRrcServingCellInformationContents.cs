namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Business;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	using NORRIRA.Decoder.Messages;


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLteRrcServingCellInformationContents
	{
		private EpsRsrp rsrp;

		private EpsRsrq rsrq;

		private ReceivedSignalStrength rssi;

		private Earfcn downlinkEarfcn;

		private Earfcn uplinkEarfcn;

        public uint CellGlobalIdentity { get; internal set; }

        public ushort PhysicalCellIdentity { get; internal set; }

        public ushort TrackingAreaCode { get; internal set; }

        public EpsRsrp Rsrp
        {
            get { return rsrp ?? (rsrp = new EpsRsrp(RawRsrp)); }
        }
	
	
		public EpsRsrq Rsrq
		{
			get { return rsrq ?? (rsrq = new EpsRsrq(RawRsrq)); }
		}
	
	
		public ReceivedSignalStrength Rssi
		{
			get { return rssi ?? (rssi = new ReceivedSignalStrength(RawRssi, NORRIRA.DataModel.Unit.Dbm)); }
		}
	
	
		public Earfcn DownlinkEarfcn
		{
			get
			{
				InitializeDownlinkEarfcnIfNeeded();
				return downlinkEarfcn;
			}
		}
	
	
		public Earfcn UplinkEarfcn
		{
			get { 
				InitializeUplinkEarfcnIfNeeded();
				return uplinkEarfcn;
			}
		}
	
		public ushort UplinkFrequency { get; internal set; }
		
		public ushort DownlinkFrequency { get; internal set; }
		
		public Bandwidth UplinkBandwidth { get; internal set; }
		
		public Bandwidth DownlinkBandwidth { get; internal set; }
		
		public byte AdditionalSpectrumEmission { get; internal set; }
		
		public byte ServingCellBandIndex { get; internal set; }
		
		public short RawRsrp { get; internal set; }
		
		public short RawRsrq { get; internal set; }
		
		public short RawRssi { get; internal set; }
		
		public IePlmnList PlmnList { get; internal set; }
		
		public IeAntennaInformation AntennaInformation { get; internal set; }
		
		public uint RawUplinkEarfcn { get; internal set; }
		
		public uint RawDownlinkEarfcn { get; internal set; }
		
		public RrcServingCellAccessMode AccessMode { get; internal set; }
		
		public RrcServingCellPhichDuration PhichDuration { get; internal set; }
		
		public PhichResource PhichResource { get; internal set; }
		
		public IeTddSubframeConfiguration TddSubframeConfiguration { get; internal set; }
		
		
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.CellGlobalIdentity = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.PhysicalCellIdentity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UplinkFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.DownlinkFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.UplinkBandwidth = (Bandwidth)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        	this.DownlinkBandwidth = (Bandwidth)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        	this.AdditionalSpectrumEmission = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			bool isValid = false;
        	if(AdditionalSpectrumEmission <= 32)
        		isValid = true;
        	else if (AdditionalSpectrumEmission >= 255)
        		isValid = true;
        
        	if (isValid == false){
            	context.AddRangeFaultWarning("InValid additionalSpectrumEmission value ", AdditionalSpectrumEmission,
             	                             " Expecting 0-32 or 255 ", cursor.BitPosition-8, cursor.BitPosition-1);
        	}         	
        	this.ServingCellBandIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			isValid = false;
		
        	if(ServingCellBandIndex <= 64)
        		isValid = true;
        	else if (ServingCellBandIndex == 255)
        		isValid = true;
        
        	if (isValid == false){
            	context.AddRangeFaultWarning("InValid Serving Cell Band Index value ", ServingCellBandIndex,
             	                             " Expecting 1-64 (band#1-band#64) or 255 (unknown)", cursor.BitPosition-8, cursor.BitPosition-1);
        	}
			    this.RawRsrp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.RawRsrq = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.RawRssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.PlmnList = new IePlmnList();
			this.PlmnList.Decode(frame, cursor, context);
			this.TrackingAreaCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			cursor.Move(16);
			IeAntennaInformation antennaInformation = new IeAntennaInformation();
			antennaInformation.Decode(frame, cursor, context);
			this.AntennaInformation = antennaInformation;
			this.RawUplinkEarfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RawDownlinkEarfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.AccessMode = (RrcServingCellAccessMode)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.PhichDuration = (RrcServingCellPhichDuration)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.PhichResource = (PhichResource)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			IeTddSubframeConfiguration tddSubframeConfiguration = new IeTddSubframeConfiguration();
			tddSubframeConfiguration.Decode(frame, cursor, context);
			this.TddSubframeConfiguration = tddSubframeConfiguration;
		}
	
		private void InitializeDownlinkEarfcnIfNeeded()
		{
			if (this.downlinkEarfcn == null) {
				if (RawDownlinkEarfcn != 0)
				{
					downlinkEarfcn = new Earfcn((int)RawDownlinkEarfcn);
				}
				else
                {
                	NORRIRA.Business.Band band = Lte.GetBandFromNumber((int)ServingCellBandIndex);
                	NORRIRA.Business.Frequency frequency = new Frequency(DownlinkFrequency / 10.0, NORRIRA.DataModel.Unit.MHz);
                	if (Lte.TryGetEarfcn(band, frequency, out downlinkEarfcn) == false)
		            {
			        	downlinkEarfcn = Earfcn.InvalidValue;
		            }
                }
			}
		}
	
	
		private void InitializeUplinkEarfcnIfNeeded()
		{
			if (this.uplinkEarfcn == null) {
				
				if (RawUplinkEarfcn != 0)
				{
					uplinkEarfcn = new Earfcn((int)RawUplinkEarfcn);
				} else {
					NORRIRA.Business.Band band = Lte.GetBandFromNumber((int)ServingCellBandIndex);
                	NORRIRA.Business.Frequency frequency = new Frequency(UplinkFrequency / 10.0, NORRIRA.DataModel.Unit.MHz);
					if (Lte.TryGetEarfcn(band, frequency, out uplinkEarfcn) == false)
						{
							uplinkEarfcn = Earfcn.InvalidValue;
						}
				}
			}
		}
	}
}
