using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNiaRACHTransmissionReport)]
    [DisplayName("RACH Transmission Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(0x1C4, typeof(TvpMessage))]
    public class TvpRachTransmissionReport : TvpMessage
    {
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((1 < this.Iei) || (1 > this.Iei))
            {
                context.AddRangeFaultWarning("Invalid Information Element, expected value(s)", this.Iei, "Element has been skipped.", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ASC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PersistencyValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x20);
            this.PreambleMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PreambleNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTvpTxResult result = new IeTvpTxResult();
            result.Decode(frame, cursor, context);
            this.TxResult = result;
            IeTvpRachTime time = new IeTvpRachTime();
            time.Decode(frame, cursor, context);
            this.TxTime = time;
            this.TFCI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRachTransmissionReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpRachTransmissionReport(identity, data);
        }

        protected TvpRachTransmissionReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Iei
        {
            get
            {
                return this.dsp;
            }

            internal set
            {
                this.dsp = value;
            }
        }

        public byte IeiLength
        {
            get
            {
                return this.dsq;
            }

            internal set
            {
                this.dsq = value;
            }
        }

        public byte ASC
        {
            get
            {
                return this.dsr;
            }

            internal set
            {
                this.dsr = value;
            }
        }

        public uint PersistencyValue
        {
            get
            {
                return this.dss;
            }

            internal set
            {
                this.dss = value;
            }
        }

        public byte PreambleMax
        {
            get
            {
                return this.dst;
            }

            internal set
            {
                this.dst = value;
            }
        }

        public byte PreambleNum
        {
            get
            {
                return this.dsu;
            }

            internal set
            {
                this.dsu = value;
            }
        }

        public IeTvpTxResult TxResult
        {
            get
            {
                return this.dsv;
            }

            internal set
            {
                this.dsv = value;
            }
        }

        public IeTvpRachTime TxTime
        {
            get
            {
                return this.dsw;
            }

            internal set
            {
                this.dsw = value;
            }
        }

        public byte TFCI
        {
            get
            {
                return this.dsx;
            }

            internal set
            {
                this.dsx = value;
            }
        }

        private byte dsp;
        private byte dsq;
        private byte dsr;
        private uint dss;
        private byte dst;
        private byte dsu;
        private IeTvpTxResult dsv;
        private IeTvpRachTime dsw;
        private byte dsx;
    }
}
