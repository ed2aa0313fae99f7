using System;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteRlcLogSubpacketStructure
    {
        private byte m_subPacketId;
        
        private byte m_subPacketVersion;
        
        private ushort m_subPacketSize;
        
        private IeLteRlcDlConfigurationSubpacket m_optionalDownlinkConfiguration;
        
        private IeLteRlcDlPduSubpacket m_optionalDownlinkPdu;
        
        private IeLteRlcDlStatisticsSubpacket m_optionalDownlinkStatistics;
        
        private IeLteRlcUlConfigurationSubpacket m_optionalUplinkConfiguration;
        
        private IeLteRlcUlPduSubpacket m_optionalUplinkPdu;
        
        private IeLteRlcUlStatisticsSubpacket m_optionalUplinkStatistics;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits m_optionalUndecodedData;
        
        
        public byte SubPacketId
        {
            get
            {
                return this.m_subPacketId;
            }
            internal set
            {
                this.m_subPacketId = value;
            }
        }
        
        
        public byte SubPacketVersion
        {
            get
            {
                return this.m_subPacketVersion;
            }
            internal set
            {
                this.m_subPacketVersion = value;
            }
        }
        
        
        public ushort SubPacketSize
        {
            get
            {
                return this.m_subPacketSize;
            }
            internal set
            {
                this.m_subPacketSize = value;
            }
        }

        public IeLteRlcDlConfigurationSubpacket OptionalDownlinkConfiguration
        {
            get
            {
                return m_optionalDownlinkConfiguration;
            }
            internal set
            {
                m_optionalDownlinkConfiguration = value;
            }
        }

        public IeLteRlcDlPduSubpacket OptionalDownlinkPdu
        {
            get
            {
                return this.m_optionalDownlinkPdu;
            }
            internal set
            {
                this.m_optionalDownlinkPdu = value;
            }
        }
        
        
        public IeLteRlcDlStatisticsSubpacket OptionalDownlinkStatistics
        {
            get
            {
                return this.m_optionalDownlinkStatistics;
            }
            internal set
            {
                this.m_optionalDownlinkStatistics = value;
            }
        }
        
        
        public IeLteRlcUlConfigurationSubpacket OptionalUplinkConfiguration
        {
            get
            {
                return this.m_optionalUplinkConfiguration;
            }
            internal set
            {
                this.m_optionalUplinkConfiguration = value;
            }
        }
        
        
        public IeLteRlcUlPduSubpacket OptionalUplinkPdu
        {
            get
            {
                return this.m_optionalUplinkPdu;
            }
            internal set
            {
                this.m_optionalUplinkPdu = value;
            }
        }
        
        
        public IeLteRlcUlStatisticsSubpacket OptionalUplinkStatistics
        {
            get
            {
                return this.m_optionalUplinkStatistics;
            }
            internal set
            {
                this.m_optionalUplinkStatistics = value;
            }
        }
        
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits OptionalUndecodedData
        {
            get
            {
                return this.m_optionalUndecodedData;
            }
            internal set
            {
                this.m_optionalUndecodedData = value;
            }
        }
        
        
        public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.SubPacketId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SubPacketVersion= NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.SubPacketVersion < 1) || (this.SubPacketVersion > 3)))
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 34749), this.SubPacketVersion, gnga8s.qfuvok("", 61127), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.SubPacketSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.PushBitLimit((((this.SubPacketSize - 4) * 8)));
            try
            {
                byte cvmidseam = this.SubPacketId;
                if ((cvmidseam
                            == 64))
                {
                    IeLteRlcDlConfigurationSubpacket tmptag = new IeLteRlcDlConfigurationSubpacket();
                    tmptag.Decode(frame, cursor, context, this.SubPacketVersion);
                    this.OptionalDownlinkConfiguration = tmptag;
                }
                else
                {
                    if ((cvmidseam
                                == 65))
                    {
                        IeLteRlcDlPduSubpacket tmptag = new IeLteRlcDlPduSubpacket();
                        tmptag.Decode(frame, cursor, context, this.SubPacketVersion);
                        this.OptionalDownlinkPdu = tmptag;
                    }
                    else
                    {
                        if ((cvmidseam
                                    == 66))
                        {
                            IeLteRlcDlStatisticsSubpacket tmptag = new IeLteRlcDlStatisticsSubpacket();
                            tmptag.Decode(frame, cursor, context, this.SubPacketVersion);
                            this.OptionalDownlinkStatistics = tmptag;
                        }
                        else
                        {
                            if ((cvmidseam
                                        == 69))
                            {
                                IeLteRlcUlConfigurationSubpacket tmptag = new IeLteRlcUlConfigurationSubpacket();
                                tmptag.Decode(frame, cursor, context, this.SubPacketVersion);
                                this.OptionalUplinkConfiguration = tmptag;
                            }
                            else
                            {
                                if ((cvmidseam
                                            == 70))
                                {
                                    IeLteRlcUlPduSubpacket tmptag = new IeLteRlcUlPduSubpacket();
                                    tmptag.Decode(frame, cursor, context, this.SubPacketVersion);
                                    this.OptionalUplinkPdu = tmptag;
                                }
                                else
                                {
                                    if ((cvmidseam
                                                == 71))
                                    {
                                        IeLteRlcUlStatisticsSubpacket tmptag = new IeLteRlcUlStatisticsSubpacket();
                                        tmptag.Decode(frame, cursor, context, this.SubPacketVersion);
                                        this.OptionalUplinkStatistics = tmptag;
                                    }
                                }
                            }
                        }
                    }
                }
                if ((cursor.BitsLeft > 8))
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits tmptag = new NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits();
                    tmptag.Decode(frame, cursor, context);
                    this.OptionalUndecodedData = tmptag;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
