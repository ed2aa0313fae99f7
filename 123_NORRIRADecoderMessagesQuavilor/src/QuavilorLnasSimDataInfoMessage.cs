using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
    {
        (byte)(2),
        (byte)(88)
    },typeof(QuavilorMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(42837))]
    [DisplayName("LTE NAS SIM Data Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLnasSimDataInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private ulong tai;
        private ulong stmsi;
        private byte simUpdateStatus;
        private ulong imsi;
        private byte guti1;
        private byte guti2;
        private byte guti3;
        private byte guti4;
        private byte guti5;
        private byte guti6;
        private byte guti7;
        private byte guti8;
        private byte guti9;
        private byte guti10;
        private byte hplmnSearchPeriod;


        protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLnasSimDataInfoMessage));
        }


        protected static DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new QuavilorLnasSimDataInfoMessage(identity, data);
        }


        protected QuavilorLnasSimDataInfoMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }


        public IeTimestamp Timestamp
        {
            get
            {
                return this.timestamp;
            }
            internal set
            {
                this.timestamp = value;
            }
        }


        public ulong TAI
        {
            get
            {
                return this.tai;
            }
            internal set
            {
                this.tai = value;
            }
        }


        public ulong STMSI
        {
            get
            {
                return this.stmsi;
            }
            internal set
            {
                this.stmsi = value;
            }
        }


        public byte SimUpdateStatus
        {
            get
            {
                return this.simUpdateStatus;
            }
            internal set
            {
                this.simUpdateStatus = value;
            }
        }


        public ulong IMSI
        {
            get
            {
                return this.imsi;
            }
            internal set
            {
                this.imsi = value;
            }
        }


        public byte GUTI1
        {
            get
            {
                return this.guti1;
            }
            internal set
            {
                this.guti1 = value;
            }
        }


        public byte GUTI2
        {
            get
            {
                return this.guti2;
            }
            internal set
            {
                this.guti2 = value;
            }
        }


        public byte GUTI3
        {
            get
            {
                return this.guti3;
            }
            internal set
            {
                this.guti3 = value;
            }
        }


        public byte GUTI4
        {
            get
            {
                return this.guti4;
            }
            internal set
            {
                this.guti4 = value;
            }
        }


        public byte GUTI5
        {
            get
            {
                return this.guti5;
            }
            internal set
            {
                this.guti5 = value;
            }
        }


        public byte GUTI6
        {
            get
            {
                return this.guti6;
            }
            internal set
            {
                this.guti6 = value;
            }
        }


        public byte GUTI7
        {
            get
            {
                return this.guti7;
            }
            internal set
            {
                this.guti7 = value;
            }
        }


        public byte GUTI8
        {
            get
            {
                return this.guti8;
            }
            internal set
            {
                this.guti8 = value;
            }
        }


        public byte GUTI9
        {
            get
            {
                return this.guti9;
            }
            internal set
            {
                this.guti9 = value;
            }
        }


        public byte GUTI10
        {
            get
            {
                return this.guti10;
            }
            internal set
            {
                this.guti10 = value;
            }
        }


        public byte HplmnSearchPeriod
        {
            get
            {
                return this.hplmnSearchPeriod;
            }
            internal set
            {
                this.hplmnSearchPeriod = value;
            }
        }


        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp timestamp_1 = new IeTimestamp();
            timestamp_1.Decode(frame, cursor, context);
            this.Timestamp = timestamp_1;

            this.TAI = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 40);
            this.STMSI = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 40);
            this.SimUpdateStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.IMSI = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.GUTI1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI7 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI8 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI9 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GUTI10 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HplmnSearchPeriod = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
