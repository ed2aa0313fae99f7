namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [Serializable()]
    [ParentMessageAttribute(4839, typeof(QualcommCdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
    [MessageAttribute(MessageIdentity.QualcommGpsDecodedAlmanac)]
    [DisplayName("GPS Decoded Almanac")]
    public class QualcommGpsDecodedAlmanac : QualcommCdmaLogrecordMessage 
    {
        private UInt32 gpsSessionCount;
        private UInt32 reserved;
        private Byte svPrn;
        private Byte health;
        private Byte toa;
        private UInt16 e;
        private UInt16 deltaI;
        private UInt16 omegaDot;
        private UInt32 sqrtA;
        private UInt32 omegaZero;
        private UInt32 omega;
        private UInt32 mZero;
        private UInt16 af0;
        private UInt16 af1;
        private UInt16 week;
        private UInt64 fullToa;
        private UInt64 updateTime;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,  MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGpsDecodedAlmanac));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommGpsDecodedAlmanac(identity, data);
        }

        protected QualcommGpsDecodedAlmanac(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        
        public UInt32 GPS_SESSION_COUNT
        {
            get { return gpsSessionCount;  }
            internal set { gpsSessionCount = value; }
        }
        
        public UInt32 RESERVED
        {
            get { return reserved;  }
            internal set { reserved = value; }
        }
        
        public Byte SV_PRN
        {
            get { return svPrn;  }
            internal set { svPrn = value; }
        }
        
        public Byte HEALTH
        {
            get { return health;  }
            internal set { health = value; }
        }
        
        public Byte TOA
        {
            get { return toa;  }
            internal set { toa = value; }
        }
        
        public UInt16 E
        {
            get { return e;  }
            internal set { e = value; }
        }
        
        public UInt16 DELTA_I
        {
            get { return deltaI;  }
            internal set { deltaI = value; }
        }
        
        public UInt16 OMEGA_DOT
        {
            get { return omegaDot;  }
            internal set { omegaDot = value; }
        }
        
        public UInt32 SQRT_A
        {
            get { return sqrtA;  }
            internal set { sqrtA = value; }
        }
        
        public UInt32 OMEGA_ZERO
        {
            get { return omegaZero;  }
            internal set { omegaZero = value; }
        }
        
        public UInt32 OMEGA
        {
            get { return omega;  }
            internal set { omega = value; }
        }
        
        public UInt32 M_ZERO
        {
            get { return mZero;  }
            internal set { mZero = value; }
        }
        
        public UInt16 AF0
        {
            get { return af0;  }
            internal set { af0 = value; }
        }
        
        public UInt16 AF1
        {
            get { return af1;  }
            internal set { af1 = value; }
        }
        
        public UInt16 WEEK
        {
            get { return week;  }
            internal set { week = value; }
        }
        
        public UInt64 FULL_TOA
        {
            get { return fullToa;  }
            internal set { fullToa = value; }
        }
        
        public UInt64 UPDATE_TIME
        {
            get { return updateTime;  }
            internal set { updateTime = value; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.GPS_SESSION_COUNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RESERVED = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.SV_PRN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HEALTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TOA = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.E = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DELTA_I = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.OMEGA_DOT = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SQRT_A = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.OMEGA_ZERO = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.OMEGA = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.M_ZERO = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.AF0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AF1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.WEEK = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.FULL_TOA = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.UPDATE_TIME = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        }
    }
}
