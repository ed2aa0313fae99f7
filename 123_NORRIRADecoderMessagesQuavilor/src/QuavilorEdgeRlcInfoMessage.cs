namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.ComponentModel;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.EdgeRlcInfoMessage)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 0x03, 0x01 }, typeof(QuavilorMessage))]
    [Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EDGE RLC Info Message")]
    public class QuavilorEdgeRlcInfoMessage : NORRIRA.Decoder.Messages.Quavilor.QuavilorMessage
    {
    
        private NORRIRA.Decoder.Messages.Quavilor.IeTimestamp mTimestamp;
        private RxMode mRxMode;
        private RxMcs mRxMcs;
        private RxCs mRxCs;
        private ushort mUplinkWindowSize;
        private ushort mDownlinkWindowSize;
        private double mDownlinkBler;
    
        /// <summary>
        /// Identification method that identifies the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgeRlcInfoMessage));
        }
        
        /// <summary>
        /// Creation method that creates the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorEdgeRlcInfoMessage(identity, data);
        }
    
        /// <summary>
        /// The QuavilorEdgeRlcInfoMessage contains following elements:
        /// Timestamp,
        /// RxMode,
        /// RxMcs,
        /// RxCs,
        /// UplinkWindowSize,
        /// DownlinkWindowSize and 
        /// DownlinkBler.
        /// </summary>
    
        protected QuavilorEdgeRlcInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// The timestamp component 
        /// </summary>
        public NORRIRA.Decoder.Messages.Quavilor.IeTimestamp Timestamp
        {
            get
            {
                return this.mTimestamp;
            }
            internal set
            {
                this.mTimestamp = value;
            }
        }
        
        /// <summary>
        /// Time division multiple access (TDMA) mode 
        /// </summary>
        public RxMode RxMode
        {
            get
            {
                return this.mRxMode;
            }
            internal set
            {
                this.mRxMode = value;
            }
        }
        
        /// <summary>
        /// Radio link control (RLC) bit rate 
        /// </summary>
        public RxMcs RxMcs
        {
            get
            {
                return this.mRxMcs;
            }
            internal set
            {
                this.mRxMcs = value;
            }
        }
        
        /// <summary>
        /// Received coding scheme 
        /// </summary>
        public RxCs RxCs
        {
            get
            {
                return this.mRxCs;
            }
            internal set
            {
                this.mRxCs = value;
            }
        }
        
        /// <summary>
        /// Uplink window size 
        /// </summary>
        public ushort UplinkWindowSize
        {
            get
            {
                return this.mUplinkWindowSize;
            }
            internal set
            {
                this.mUplinkWindowSize = value;
            }
        }
        
        /// <summary>
        /// Downlink window size 
        /// </summary>
        public ushort DownlinkWindowSize
        {
            get
            {
                return this.mDownlinkWindowSize;
            }
            internal set
            {
                this.mDownlinkWindowSize = value;
            }
        }
        
        /// <summary>
        /// Rolling average of block error percent 
        /// </summary>
        public double DownlinkBler
        {
            get
            {
                return this.mDownlinkBler;
            }
            internal set
            {
                this.mDownlinkBler = value;
            }
        }
    
        /// <summary>
        /// Decoding method that decodes the instance of QuavilorEdgeRlcInfoMessage.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.Quavilor.IeTimestamp Timestamp = new NORRIRA.Decoder.Messages.Quavilor.IeTimestamp();
            Timestamp.Decode(frame, cursor, context);
            this.Timestamp = Timestamp;
            int RxMode = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.RxMode = ((RxMode)(RxMode));
            int RxMcs = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.RxMcs = ((RxMcs)(RxMcs));
            int RxCs = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.RxCs = ((RxCs)(RxCs));
            ushort UplinkWindowSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UplinkWindowSize = UplinkWindowSize;
            ushort DownlinkWindowSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DownlinkWindowSize = DownlinkWindowSize;
            this.DownlinkBler = (NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor) / 100.0);
        }
    }
}
