namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [Serializable()]
    [DisplayName("RLC UL Ack/Nack Parameters")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(21007, typeof(QualcommGsmLogrecordMessage))]
    [Message(((MessageIdentity)(34575)))]
    public class QualcommRlcUlAckNackParameters : QualcommGsmLogrecordMessage
    {
        private byte efv;

        private byte efw;

        private byte efx;

        private byte efy;

        private byte efz;

        private byte ega;

        private byte egb;

        private byte egc;

        private uint egd;

        private uint ege;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommRlcUlAckNackParameters));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommRlcUlAckNackParameters(identity, data);
        }

        protected QualcommRlcUlAckNackParameters(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public byte UlTfi
        {
            get
            {
                return this.efv;
            }
            internal set
            {
                this.efv = value;
            }
        }

        public byte FAI
        {
            get
            {
                return this.efw;
            }
            internal set
            {
                this.efw = value;
            }
        }

        public byte SSN
        {
            get
            {
                return this.efx;
            }
            internal set
            {
                this.efx = value;
            }
        }

        public byte CS
        {
            get
            {
                return this.efy;
            }
            internal set
            {
                this.efy = value;
            }
        }

        public byte CV
        {
            get
            {
                return this.efz;
            }
            internal set
            {
                this.efz = value;
            }
        }

        public byte VA
        {
            get
            {
                return this.ega;
            }
            internal set
            {
                this.ega = value;
            }
        }

        public byte VS
        {
            get
            {
                return this.egb;
            }
            internal set
            {
                this.egb = value;
            }
        }

        public byte SI
        {
            get
            {
                return this.egc;
            }
            internal set
            {
                this.egc = value;
            }
        }

        public uint HU32
        {
            get
            {
                return this.egd;
            }
            internal set
            {
                this.egd = value;
            }
        }

        public uint LU32
        {
            get
            {
                return this.ege;
            }
            internal set
            {
                this.ege = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.UlTfi = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FAI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SSN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CV = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.VA = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.VS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HU32 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.LU32 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
