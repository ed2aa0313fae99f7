// -----------------------------------------------------------------------
// This is an auto generated file
// </auto-generated> 
// -----------------------------------------------------------------------
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler; 
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Quavilor
{/// <summary>
 /// LTE PHY Parameter Info Message class.
 /// </summary>
    [Message(MessageIdentity.QuavilorLphyParameterInfoMessage)]
	[DisplayName(@"LTE PHY Parameter Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[]{(byte)0x02, (byte)0x06}, typeof(QuavilorMessage))]
	[Serializable]
    public class QuavilorLphyParameterInfoMessage : QuavilorMessage
	{
        #region Protected Members
        /// <summary>
		/// IndentifyMessage is called after the message payload got identified from the Hierarchy Manager
		/// This function is used to continue more message specific identification process.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
		/// <returns>Identified 'Message' or null </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLphyParameterInfoMessage));
        }

        /// <summary>
        /// Creates Message instance.
        /// </summary>
        /// <param name="Identity"></param>
        /// <param name="data"></param>
        /// <returns>Message instance</returns>
        protected static Message CreateMessage(MessageIdentity Identity, Frame data)
        {
            return new QuavilorLphyParameterInfoMessage(Identity, data);
        }

        /// <summary>
		/// QuavilorLphyParameterInfoMessage constructor.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
		protected QuavilorLphyParameterInfoMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

        #endregion
        #region Fields
        IeTimestamp m_timestamp;
        LteBandwidth m_downlinkBandwidth;
        CpType m_downlinkCpType;
        AntennaNumber4bytes m_enbAntennaNumber;
        AntennaNumber4bytes m_ueAntennaNumber;
        ushort m_cellId;
        LteBandwidth m_uplinkBandwidth;
        CpType m_uplinkCpType;
        #endregion

        #region Public Properties

        /// <summary>
        /// Timestamp
        ///<para/>Offset: 0
        ///<para/>CEMTool name: Timestamp
        ///<para/>RawType: IeTimestamp
        ///<para/>Length: 12
        ///<para/>Singleline: False
		/// </summary >
		public IeTimestamp Timestamp
		{
			get
            {
				return this.m_timestamp;
			}
			internal set
            {
				this.m_timestamp = value;
			}
		}

        /// <summary>
        /// Downlink Bandwidth 1(1.4MHz, 2(3MHz), 3(5MHz), 4(10MHz), 5(15MHz), 6(20MHz)
        ///Offset: 12
        ///<para/>CEMTool name: DownlinkBandwidth
        ///<para/>RawType: LteBandwidth(u32)
        ///<para/>Length: 4, Length Type: Fixed Length
        ///<para/>valid if Clause fulfilled: True
        ///<para/>Singleline: False
		/// </summary >
		public LteBandwidth DownlinkBandwidth
		{
			get
            {
				return this.m_downlinkBandwidth;
			}
			internal set
            {
				this.m_downlinkBandwidth = value;
			}
		}

        /// <summary>
        /// Downlink CPtype 0(Normal], 1(Extended)
        ///Offset: 16
        ///<para/>CEMTool name: DownlinkCpType
        ///<para/>RawType: CpType(u32)
        ///<para/>Length: 4, Length Type: Fixed Length
        ///<para/>valid if Clause fulfilled: True
        ///<para/>Singleline: False
		/// </summary >
		public CpType DownlinkCpType
		{
			get
            {
				return this.m_downlinkCpType;
			}
			internal set
            {
				this.m_downlinkCpType = value;
			}
		}

        /// <summary>
        /// PA config 011000001000000(1Antenna], 01101000001000000(2Antenna]
        ///Offset: 20
        ///<para/>CEMTool name: EnbAntennaNumber
        ///<para/>RawType: AntennaNumber4bytes(u32)
        ///<para/>Length: 4, Length Type: Fixed Length
        ///<para/>valid if Clause fulfilled: True
        ///<para/>Singleline: False
		/// </summary >
		public AntennaNumber4bytes EnbAntennaNumber
		{
			get
            {
				return this.m_enbAntennaNumber;
			}
			internal set
            {
				this.m_enbAntennaNumber = value;
			}
		}

        /// <summary>
        /// Number of UE Antennas 1(1], 2(2]
        ///Offset: 24
        ///<para/>CEMTool name: UeAntennaNumber
        ///<para/>RawType: AntennaNumber4bytes(u32)
        ///<para/>Length: 4, Length Type: Fixed Length
        ///<para/>valid if Clause fulfilled: True
        ///<para/>Singleline: False
		/// </summary >
		public AntennaNumber4bytes UeAntennaNumber
		{
			get
            {
				return this.m_ueAntennaNumber;
			}
			internal set
            {
				this.m_ueAntennaNumber = value;
			}
		}

        /// <summary>
        /// Cell ID 0, 167)
        ///Offset: 28
        ///<para/>CEMTool name: CellId
        ///<para/>RawType: u16
        ///<para/>Length: 2, Length Type: Fixed Length
        ///<para/>valid if Clause fulfilled: True
        ///<para/>Singleline: False
		/// </summary >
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

        /// <summary>
        /// Uplink Bandwidth 1(1.4MHz], 2(3MHz), 3(5MHz], 4(10MHz], 5(15MHz], 6(20MHz)
        ///Offset: 30
        ///<para/>CEMTool name: UplinkBandwidth
        ///<para/>RawType: LteBandwidth(u32)
        ///<para/>Length: 4, Length Type: Fixed Length
        ///<para/>valid if Clause fulfilled: True
        ///<para/>Singleline: False
		/// </summary >
		public LteBandwidth UplinkBandwidth
		{
			get
            {
				return this.m_uplinkBandwidth;
			}
			internal set
            {
				this.m_uplinkBandwidth = value;
			}
		}

        /// <summary>
        /// Uplink CPtype 0(Normal], 1(Extended)
        ///Offset: 34
        ///<para/>CEMTool name: UplinkCpType
        ///<para/>RawType: CpType(u32)
        ///<para/>Length: 4, Length Type: Fixed Length
        ///<para/>valid if Clause fulfilled: True
        ///<para/>Singleline: False
		/// </summary >
		public CpType UplinkCpType
		{
			get
            {
				return this.m_uplinkCpType;
			}
			internal set
            {
				this.m_uplinkCpType = value;
			}
		}
        #endregion


        #region Decode Members

        /// <summary>
        /// DecodeMessage on receiving data frame containing the message payload
        /// Override this function to decode message payload as defined in the EMPS specification.
        /// </summary>
        /// <param name="frame">DataFrame instance</param>
        /// <param name="cursor">Cursor instance</param>
        /// <param name="context">Decode context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // <Timestamp> 
            IeTimestamp timestamp = new IeTimestamp();
            timestamp.Decode(frame, cursor, context);
            this.Timestamp = timestamp;
			// <DownlinkBandwidth>
            long downlinkBandwidthRaw = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
 
             
            this.DownlinkBandwidth = (LteBandwidth)downlinkBandwidthRaw;
            // <DownlinkCpType>
            long downlinkCpTypeRaw = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
 
             
            this.DownlinkCpType = (CpType)downlinkCpTypeRaw;
            // <EnbAntennaNumber>
            long enbAntennaNumberRaw = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
 
             
            this.EnbAntennaNumber = (AntennaNumber4bytes)enbAntennaNumberRaw;
            // <UeAntennaNumber>
            long ueAntennaNumberRaw = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
 
             
            this.UeAntennaNumber = (AntennaNumber4bytes)ueAntennaNumberRaw;
            // <CellId>
            this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
             
             
            // <UplinkBandwidth>
            long uplinkBandwidthRaw = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
 
             
            this.UplinkBandwidth = (LteBandwidth)uplinkBandwidthRaw;
            // <UplinkCpType>
            long uplinkCpTypeRaw = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
 
             
            this.UplinkCpType = (CpType)uplinkCpTypeRaw;
		}

        #endregion
	}
}
