namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLtePdcpLogSubpacketStructure
    {
        private byte subPacketId;
        private byte subPacketVersion;
        private ushort subPacketSize;
        private IePdcpDlConfigurationSubpacket optionalPdcpDlConfig;
        private IePdcpUlConfigurationSubpacket optionalPdcpUlConfig;
        private IePdcpPduSubpacket optionalPdcpPdu;
        private IeQualcommGeneralizedPdcpPduWithCiphering optionalPdcpPduWithCiphering;
        private IePdcpDlStatisticsSubPacket optionalPdcpDlStatistics;
        private IePdcpUlStatisticsSubPacket optionalPdcpUlStatistics;
        private IePdcpUlDelayStatisticsSubPacket optionalPdcpUlDelayStatistics;
        public byte SubPacketId
        {
            get
            {
                return this.subPacketId;
            }
            internal set
            {
                this.subPacketId = value;
            }
        }
        public byte SubPacketVersion
        {
            get
            {
                return this.subPacketVersion;
            }
            internal set
            {
                this.subPacketVersion = value;
            }
        }
        public ushort SubPacketSize
        {
            get
            {
                return this.subPacketSize;
            }
            internal set
            {
                this.subPacketSize = value;
            }
        }
        public IePdcpDlConfigurationSubpacket OptionalPdcpDlConfig
        {
            get
            {
                return this.optionalPdcpDlConfig;
            }
            internal set
            {
                this.optionalPdcpDlConfig = value;
            }
        }
        public IePdcpUlConfigurationSubpacket OptionalPdcpUlConfig
        {
            get
            {
                return this.optionalPdcpUlConfig;
            }
            internal set
            {
                this.optionalPdcpUlConfig = value;
            }
        }
        public IePdcpPduSubpacket OptionalPdcpPdu
        {
            get
            {
                return this.optionalPdcpPdu;
            }
            internal set
            {
                this.optionalPdcpPdu = value;
            }
        }
        public IeQualcommGeneralizedPdcpPduWithCiphering OptionalpdcpPduWithCiphering
        {
            get
            {
                return this.optionalPdcpPduWithCiphering;
            }
            internal set
            {
                this.optionalPdcpPduWithCiphering = value;
            }
        }
        public IePdcpDlStatisticsSubPacket OptionalPdcpDlStatistics
        {
            get
            {
                return this.optionalPdcpDlStatistics;
            }
            internal set
            {
                this.optionalPdcpDlStatistics = value;
            }
        }
        public IePdcpUlStatisticsSubPacket OptionalPdcpUlStatistics
        {
            get
            {
                return this.optionalPdcpUlStatistics;
            }
            internal set
            {
                this.optionalPdcpUlStatistics = value;
            }
        }
        public IePdcpUlDelayStatisticsSubPacket OptionalPdcpUlDelayStatistics
        {
            get
            {
                return this.optionalPdcpUlDelayStatistics;
            }
            internal set
            {
                this.optionalPdcpUlDelayStatistics = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
        {
            this.SubPacketId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SubPacketVersion = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SubPacketSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.SubPacketSize - 4) * 8);
            try
            {
                switch (this.SubPacketId)
                {
                    case ((byte)(192)):
                        IePdcpDlConfigurationSubpacket dlConfig = new IePdcpDlConfigurationSubpacket();
                        dlConfig.Decode(frame, cursor, context, this.SubPacketVersion);
                        this.OptionalPdcpDlConfig = dlConfig;
                        break;
                    case ((byte)(193)):
                        IePdcpUlConfigurationSubpacket ulConfig = new IePdcpUlConfigurationSubpacket();
                        ulConfig.Decode(frame, cursor, context, this.SubPacketVersion);
                        this.OptionalPdcpUlConfig = ulConfig;
                        break;
                    case ((byte)(194)):
                        IePdcpPduSubpacket pdu = new IePdcpPduSubpacket();
                        pdu.Decode(frame, cursor, context, this.SubPacketVersion);
                        this.OptionalPdcpPdu = pdu;
                        break;
                    case ((byte)(195)):
                        IeQualcommGeneralizedPdcpPduWithCiphering pduWithCiphering = new IeQualcommGeneralizedPdcpPduWithCiphering();
                        pduWithCiphering.Decode(frame, cursor, context, this.SubPacketVersion);
                        this.OptionalpdcpPduWithCiphering = pduWithCiphering;
                        break;
                    case ((byte)(196)):
                        IePdcpDlStatisticsSubPacket dlStatistics = new IePdcpDlStatisticsSubPacket();
                        dlStatistics.Decode(frame, cursor, context, this.SubPacketVersion);
                        this.OptionalPdcpDlStatistics = dlStatistics;
                        break;
                    case ((byte)(197)):
                        IePdcpUlStatisticsSubPacket ulStatistics = new IePdcpUlStatisticsSubPacket();
                        ulStatistics.Decode(frame, cursor, context, this.SubPacketVersion);
                        this.OptionalPdcpUlStatistics = ulStatistics;
                        break;
                    case ((byte)(200)):
                        IePdcpUlDelayStatisticsSubPacket ulDelayStatistics = new IePdcpUlDelayStatisticsSubPacket();
                        ulDelayStatistics.Decode(frame, cursor, context, this.SubPacketVersion);
                        this.OptionalPdcpUlDelayStatistics = ulDelayStatistics;
                        break;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
