using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [System.Serializable()]    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(1030, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]    
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.Tvp_LTE_LTE_LAS_PDCP_CHANNEL_BITRATE)]
    [System.ComponentModel.DisplayName("E-PDCP Channel Bitrate")]    
    public partial class TvpLteLasPdcpChannelBitrate : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {
        private IeCollectionTime m_OptionalCollectionTime;
        private IeLtePdcpBitrate m_OptionalPdcpBitrate;
        private IeLtePdcpUlStatistics m_OptionalUlStatistics;
        private IeLtePdcpDlStatistics m_OptionalDlStatistics;
        private IeShowRemainingBits m_ShowRemainingBits;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {         
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasPdcpChannelBitrate));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {                 
            return new TvpLteLasPdcpChannelBitrate(identity, data);
        }

        public IeCollectionTime OptionalCollectionTime
        {
            get               
            {
                return m_OptionalCollectionTime;
            }
            
            internal set
            {                       
                this.m_OptionalCollectionTime = value;                   
            }
        }

        public IeLtePdcpBitrate OptionalPdcpBitrate
        {
            get               
            {
                return m_OptionalPdcpBitrate;
            }
            
            internal set
            {                       
                this.m_OptionalPdcpBitrate = value;                   
            }
        }

        public IeLtePdcpUlStatistics OptionalUlStatistics
        {
            get               
            {
                return m_OptionalUlStatistics;
            }
            
            internal set
            {                       
                this.m_OptionalUlStatistics = value;                   
            }
        }

        public IeLtePdcpDlStatistics OptionalDlStatistics
        {
            get               
            {
                return m_OptionalDlStatistics;
            }
            
            internal set
            {                       
                this.m_OptionalDlStatistics = value;                   
            }
        }

        /// <summary>
        /// This information element is internally used by DTD application to indicate the number of supporting octets in the message.
        /// </summary>
        public IeShowRemainingBits ShowRemainingBits
        {
            get
            {
                return this.m_ShowRemainingBits;
            }

            internal set
            {
                this.m_ShowRemainingBits = value;
            }
        }

        protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Boolean xStatusFlag = false;

            while (!xStatusFlag)
            {
                if (OptionalCollectionTime == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IeCollectionTime xByteIe = new IeCollectionTime();
                    xByteIe.Decode(frame, cursor, context);
                    OptionalCollectionTime = xByteIe;
                }
                else if (OptionalPdcpBitrate == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    IeLtePdcpBitrate xByteIe = new IeLtePdcpBitrate();
                    xByteIe.Decode(frame, cursor, context);
                    OptionalPdcpBitrate = xByteIe;
                }
                else if (OptionalUlStatistics == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
                {
                    IeLtePdcpUlStatistics xByteIe = new IeLtePdcpUlStatistics();
                    xByteIe.Decode(frame, cursor, context);
                    OptionalUlStatistics = xByteIe;
                }
                else if (OptionalDlStatistics == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
                {
                    IeLtePdcpDlStatistics xByteIe = new IeLtePdcpDlStatistics();
                    xByteIe.Decode(frame, cursor, context);
                    OptionalDlStatistics = xByteIe;
                }
                else
                {
                    xStatusFlag = true;
                }
            }

            IeShowRemainingBits xRemainingBitsIe = new IeShowRemainingBits();
            xRemainingBitsIe.Decode(frame, cursor, context);
            ShowRemainingBits = xRemainingBitsIe;
        }
    }
    
}
