using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.QUALCOMM_WCDMA_EUL_ETFC_RESTRICTED_LOG)]
    [DisplayName("HSUPA ETFC Restricted Log Packet")]
    [ParentMessage((int)MessageIdentity.QUALCOMM_WCDMA_LOGRECORD, typeof(QualcommWcdmaLogrecordMessage))]
    public class QualcommHsupaEulEtfcRestrictedLogPacket : QualcommWcdmaLogrecordMessage
    {
        private byte orp;
        private byte orq;
        private byte orr;
        private ushort ors;
        private IeEUL_TFCFrameInfo ort;
        private ReadOnlyCollection<TFCInfoElement> m_tFCInfo;

        protected static Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
        	return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsupaEulEtfcRestrictedLogPacket));
        }
    
        protected static Message CreateMessage(MessageIdentity identity,
            Frame data)
        {
            return new QualcommHsupaEulEtfcRestrictedLogPacket(identity, data);
        }
    
        protected QualcommHsupaEulEtfcRestrictedLogPacket(
            MessageIdentity identity,
            Frame data)
            :
            base(identity,
            data)
        {
        }
    
        public byte EUL_TTI
        {
            get
            {
                return this.orp;
            }
            internal set
            {
                this.orp = value;
            }
        }
    
        public byte NUM_SAMPLES
        {
            get
            {
                return this.orq;
            }
            internal set
            {
                this.orq = value;
            }
        }
    
        public byte NUM_FRAMES
        {
            get
            {
                return this.orr;
            }
            internal set
            {
                this.orr = value;
            }
        }
    
        public ushort START_FRAME_NUM
        {
            get
            {
                return this.ors;
            }
            internal set
            {
                this.ors = value;
            }
        }
    
        public ReadOnlyCollection<TFCInfoElement> TFCInfo
        {
            get
            {
                if ((this.m_tFCInfo != null))
                {
                    return this.m_tFCInfo;
                }
                this.m_tFCInfo = new ReadOnlyCollection<TFCInfoElement>(new List<TFCInfoElement>());
                return this.m_tFCInfo;
            }
            internal set
            {
                this.m_tFCInfo = value;
            }
        }
    
        public IeEUL_TFCFrameInfo tfcFrameInfo
        {
            get
            {
                return this.ort;
            }
            internal set
            {
                this.ort = value;
            }
        }
    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TFCInfoElement
        {
            private byte oru;
            private byte orv;
            private byte orw;
            private ushort orx;
            private ushort ory;
            private short orz;
            private uint osa;
            private uint osb;
            private byte osc;
            private byte osd;
            private byte ose;
            private byte osf;
            private byte osg;
    
            public byte BETA_D
            {
                get
                {
                    return this.oru;
                }
                internal set
                {
                    this.oru = value;
                }
            }
    
            public byte BETA_C
            {
                get
                {
                    return this.orv;
                }
                internal set
                {
                    this.orv = value;
                }
            }
    
            public byte A_ED_X15
            {
                get
                {
                    return this.orw;
                }
                internal set
                {
                    this.orw = value;
                }
            }
    
            public ushort A_HS_X512
            {
                get
                {
                    return this.orx;
                }
                internal set
                {
                    this.orx = value;
                }
            }
    
            public ushort A_EC_X512
            {
                get
                {
                    return this.ory;
                }
                internal set
                {
                    this.ory = value;
                }
            }
    
            public short DPCCH_POWER
            {
                get
                {
                    return this.orz;
                }
                internal set
                {
                    this.orz = value;
                }
            }
    
            public uint R_COMBO_MAX_SUP
            {
                get
                {
                    return this.osa;
                }
                internal set
                {
                    this.osa = value;
                }
            }
    
            public uint R_COMBO_SG
            {
                get
                {
                    return this.osb;
                }
                internal set
                {
                    this.osb = value;
                }
            }
    
            public byte MAX_SUP_ETFCI
            {
                get
                {
                    return this.osc;
                }
                internal set
                {
                    this.osc = value;
                }
            }
    
            public byte RETX
            {
                get
                {
                    return this.osd;
                }
                internal set
                {
                    this.osd = value;
                }
            }
    
            public byte HARQ_PO
            {
                get
                {
                    return this.ose;
                }
                internal set
                {
                    this.ose = value;
                }
            }
    
            public byte SG_IDX
            {
                get
                {
                    return this.osf;
                }
                internal set
                {
                    this.osf = value;
                }
            }
    
            public byte MAX_SG_ETFCI
            {
                get
                {
                    return this.osg;
                }
                internal set
                {
                    this.osg = value;
                }
            }
    
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BETA_D = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.BETA_C = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.A_ED_X15 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.A_HS_X512 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.A_EC_X512 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.DPCCH_POWER = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.R_COMBO_MAX_SUP = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.R_COMBO_SG = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.MAX_SUP_ETFCI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(3);
                this.RETX = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.HARQ_PO = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.SG_IDX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MAX_SG_ETFCI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.EUL_TTI = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.NUM_SAMPLES = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
            cursor.Move(3);
            this.NUM_FRAMES = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            uint u = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] t = new byte[2];
            t[0] = ((byte)((u >> 8) & 0xFF));
            t[1] = ((byte)(u & 0xFF));
            Cursor cur = new Cursor<byte>(16, true);
            cur.Move(4);
            this.START_FRAME_NUM = ((ushort)(DataBitConverter.ToUInt32BigEndian(t, cur, 12)));
            List<TFCInfoElement> TFCInfo__list;
            int TFCInfo__i;
            TFCInfoElement TFCInfo__element;
            if ((this.NUM_SAMPLES > 128L))
            {
                int TFCInfo__capacity = 128;
                TFCInfo__list = new List<TFCInfoElement>(TFCInfo__capacity);
                for (TFCInfo__i = 0; (TFCInfo__i < 128); TFCInfo__i++)
                {
                    TFCInfo__element = new TFCInfoElement();
                    TFCInfo__element.Decode(frame, cursor, context);
                    TFCInfo__list.Add(TFCInfo__element);
                }
            }
            else
            {
                int TFCInfo__capacity = this.NUM_SAMPLES;
                TFCInfo__list = new List<TFCInfoElement>(TFCInfo__capacity);
                for (TFCInfo__i = 0; (TFCInfo__i < this.NUM_SAMPLES); TFCInfo__i++)
                {
                    TFCInfo__element = new TFCInfoElement();
                    TFCInfo__element.Decode(frame, cursor, context);
                    TFCInfo__list.Add(TFCInfo__element);
                }
            }
            this.TFCInfo = new ReadOnlyCollection<TFCInfoElement>(TFCInfo__list);
            IeEUL_TFCFrameInfo tfcFrameInfo__value = new IeEUL_TFCFrameInfo();
            tfcFrameInfo__value.Decode(frame, cursor, context, ((int)((cursor.BitsLeft / 8))));
            this.tfcFrameInfo = tfcFrameInfo__value;
        }
    }
}
