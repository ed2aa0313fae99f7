namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
2, 17, 2
}, typeof(NokiaV3Message)), Message(MessageIdentity.NokiaGsmChannelConfiguration), Serializable, DisplayName("GSM Channel Config")]
    public class NokiaGsmChannelConfiguration : NokiaV3Message
    {
        private IeArfcnLittleEndianBeforeVersion34 m_rawArfcn;
        private byte m_band;
        private IeNokiaV3_Bsic m_rawBsic;
        private byte m_channel_type;
        private IeTnBitmap m_rxTnBitmap;
        private IeTnBitmap m_txTnBitmap;

        protected NokiaGsmChannelConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGsmChannelConfiguration(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeArfcnLittleEndianBeforeVersion34 eie = new IeArfcnLittleEndianBeforeVersion34();
            eie.Decode(frame, cursor, context, base.ProtocolVersion);
            this.RawArfcn = eie;
            this.Band = (byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeNokiaV3_Bsic ie = new IeNokiaV3_Bsic();
            ie.Decode(frame, cursor, context);
            this.RawBsic = ie;
            this.Channel_type = (byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTnBitmap bitmap = new IeTnBitmap();
            bitmap.Decode(frame, cursor, context);
            this.RxTnBitmap = bitmap;
            cursor.Move(8);
            IeTnBitmap bitmap2 = new IeTnBitmap();
            bitmap2.Decode(frame, cursor, context);
            this.TxTnBitmap = bitmap2;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmChannelConfiguration));
        }

        public GsmArfcn Arfcn
        {
            get
            {
                if (!base.TryDecodeMessage())
                {
                    return GsmArfcn.InvalidValue;
                }
                return new GsmArfcn((short) this.RawArfcn.ARFCN);
            }
        }

        public GsmBsic Bsic
        {
            get
            {
                if (!base.TryDecodeMessage())
                {
                    return GsmBsic.InvalidValue;
                }
                return new GsmBsic(this.RawBsic.BSIC);
            }
        }

        public IeArfcnLittleEndianBeforeVersion34 RawArfcn
        {
            get
            {
                return this.m_rawArfcn;
            }
            internal set
            {
                this.m_rawArfcn = value;
            }
        }

        public byte Band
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

        public IeNokiaV3_Bsic RawBsic
        {
            get
            {
                return this.m_rawBsic;
            }
            internal set
            {
                this.m_rawBsic = value;
            }
        }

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
    }
}
