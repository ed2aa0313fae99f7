using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.Nokia_V3_Message_Layer_2_Group_17_Message_2)]
    [DisplayName("GSM Channel Config V2")]
    [ParentMessageAttribute(new byte[] {2, 17, 2, }, typeof(NokiaV32Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaGsmChannelConfigurationVersion2
        : NokiaV32Message
    {
        #region Fields

        private IeArfcnLittleEndianBeforeVersion34 m_rawBCCHArfcn;
        private byte m_bCCHBand;
        private IeNokiaV3_Bsic m_rawBCCHBsic;
        private IeArfcnLittleEndianBeforeVersion34 m_rawTCHArfcn;
        private byte m_tCHBand;
        private IeNokiaV3_Bsic m_rawTCHBsic;
        private byte m_channel_type;
        private byte m_channel_mode;
        private IeTnBitmap m_rxTnBitmap;
        private IeTnBitmap m_txTnBitmap;
        #endregion

        #region Constructors

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data,  typeof(NokiaGsmChannelConfigurationVersion2));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaGsmChannelConfigurationVersion2(identity, data);
        }

        protected NokiaGsmChannelConfigurationVersion2(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Public Properties

        #region  public IeArfcnLittleEndianBeforeVersion34 RawBCCHArfcn 
        
        public IeArfcnLittleEndianBeforeVersion34 RawBCCHArfcn
        {
            get
            {
                return this.m_rawBCCHArfcn;
            }
            internal set
            {
                this.m_rawBCCHArfcn = value;
            }
        }

        #endregion

        #region  public byte BCCHBand 
        
        public byte BCCHBand
        {
            get
            {
                return this.m_bCCHBand;
            }
            internal set
            {
                this.m_bCCHBand = value;
            }
        }

        #endregion

        #region  public IeNokiaV3_Bsic RawBCCHBsic 
        
        public IeNokiaV3_Bsic RawBCCHBsic
        {
            get
            {
                return this.m_rawBCCHBsic;
            }
            internal set
            {
                this.m_rawBCCHBsic = value;
            }
        }

        #endregion

        #region  public IeArfcnLittleEndianBeforeVersion34 RawTCHArfcn 
        
        public IeArfcnLittleEndianBeforeVersion34 RawTCHArfcn
        {
            get
            {
                return this.m_rawTCHArfcn;
            }
            internal set
            {
                this.m_rawTCHArfcn = value;
            }
        }

        #endregion

        #region  public byte TCHBand 
        
        public byte TCHBand
        {
            get
            {
                return this.m_tCHBand;
            }
            internal set
            {
                this.m_tCHBand = value;
            }
        }

        #endregion

        #region  public IeNokiaV3_Bsic RawTCHBsic 
        
        public IeNokiaV3_Bsic RawTCHBsic
        {
            get
            {
                return this.m_rawTCHBsic;
            }
            internal set
            {
                this.m_rawTCHBsic = value;
            }
        }

        #endregion

        #region  public byte Channel_type 
        
        public byte Channel_type
        {
            get
            {
                return this.m_channel_type;
            }
            internal set
            {
                this.m_channel_type = value;
            }
        }

        #endregion

        #region  public byte Channel_mode 
        
        public byte Channel_mode
        {
            get
            {
                return this.m_channel_mode;
            }
            internal set
            {
                this.m_channel_mode = value;
            }
        }

        #endregion

        #region  public IeTnBitmap RxTnBitmap 
        
        public IeTnBitmap RxTnBitmap
        {
            get
            {
                return this.m_rxTnBitmap;
            }
            internal set
            {
                this.m_rxTnBitmap = value;
            }
        }

        #endregion

        #region  public IeTnBitmap TxTnBitmap 
        
        public IeTnBitmap TxTnBitmap
        {
            get
            {
                return this.m_txTnBitmap;
            }
            internal set
            {
                this.m_txTnBitmap = value;
            }
        }

        #endregion

        #endregion
        #region protected override DecodeMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            

            IeArfcnLittleEndianBeforeVersion34 RawBCCHArfcn = new IeArfcnLittleEndianBeforeVersion34();
                RawBCCHArfcn.Decode(frame, cursor, context, this.ProtocolVersion);
                
                this.RawBCCHArfcn = RawBCCHArfcn;
            this.BCCHBand = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeNokiaV3_Bsic RawBCCHBsic = new IeNokiaV3_Bsic();
                RawBCCHBsic.Decode(frame, cursor, context);
                
                this.RawBCCHBsic = RawBCCHBsic;
            IeArfcnLittleEndianBeforeVersion34 RawTCHArfcn = new IeArfcnLittleEndianBeforeVersion34();
                RawTCHArfcn.Decode(frame, cursor, context, this.ProtocolVersion);
                
                this.RawTCHArfcn = RawTCHArfcn;
            this.TCHBand = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeNokiaV3_Bsic RawTCHBsic = new IeNokiaV3_Bsic();
                RawTCHBsic.Decode(frame, cursor, context);
                
                this.RawTCHBsic = RawTCHBsic;
            this.Channel_type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Channel_mode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTnBitmap RxTnBitmap = new IeTnBitmap();
                RxTnBitmap.Decode(frame, cursor, context);
                
                this.RxTnBitmap = RxTnBitmap;
            IeTnBitmap TxTnBitmap = new IeTnBitmap();
                TxTnBitmap.Decode(frame, cursor, context);
                
                this.TxTnBitmap = TxTnBitmap;
        }
        #endregion

        #region public NORRIRA.Business.GsmArfcn BcchArfcn
        public NORRIRA.Business.GsmArfcn BcchArfcn
        {
            get
            {
                if (this.TryDecodeMessage())
                {
                    return new GsmArfcn((short)this.RawBCCHArfcn.ARFCN);
                }
                else
                {
                    return GsmArfcn.InvalidValue;
                }
            }
        }
        #endregion

        #region public NORRIRA.Business.GsmArfcn TchArfcn
        public NORRIRA.Business.GsmArfcn TchArfcn
        {
            get
            {
                if (this.TryDecodeMessage())
                {
                    return new GsmArfcn((short)this.RawTCHArfcn.ARFCN);
                }
                else
                {
                    return GsmArfcn.InvalidValue;
                }
            }
        }
        #endregion

        #region public NORRIRA.Business.GsmBsic BcchBsic
        public NORRIRA.Business.GsmBsic BcchBsic
        {
            get
            {
                if (this.TryDecodeMessage())
                {
                    return new GsmBsic(this.RawBCCHBsic.BSIC);
                }
                else
                {
                    return GsmBsic.InvalidValue;
                }
            }
        }
        #endregion

        #region public NORRIRA.Business.GsmBsic TchBsic
        public NORRIRA.Business.GsmBsic TchBsic
        {
            get
            {
                if (this.TryDecodeMessage())
                {
                    return new GsmBsic(this.RawTCHBsic.BSIC);
                }
                else
                {
                    return GsmBsic.InvalidValue;
                }
            }
        }
        #endregion

    }        
}
