using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("GPRS & EGPRS Data Counters")]
    [ParentMessage(
    new byte[]{5,18,1},
    typeof(NokiaV3Message))]
    [Message((MessageIdentity)0x9568)]
    public class NokiaGprsAndEgprsDataCounters : NokiaV3Message
    {
        #region Private variables
        private uint vn;
        private uint vo;
        private uint vp;
        private uint vq;
        private uint vr;
        private uint vs;
        private uint vt;
        private uint vu;
        private uint vv;
        private uint vw;
        private uint vx;
        private uint vy;
        private uint vz;
        private uint wa;
        private uint wb;
        private uint wc;
        private uint wd;
        private uint we;
        private uint wf;
        private byte wg;
        private byte wh;
        private byte wi;
        private byte wj;
        #endregion

        #region Methods
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGprsAndEgprsDataCounters));
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaGprsAndEgprsDataCounters(identity, data);
        }

        protected NokiaGprsAndEgprsDataCounters(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) { }
        #endregion

        #region Properties
        public uint sndcReceived
        {
            get
            {
                return vn;
            }
            internal set
            {
                vn = value;
            }
        }
        public uint sndcSent
        {
            get
            {
                return vo;
            }
            internal set
            {
                vo = value;
            }
        }
        public uint llc3Received
        {
            get
            {
                return vp;
            }
            internal set
            {
                vp = value;
            }
        }
        public uint llc3Sent
        {
            get
            {
                return vq;
            }
            internal set
            {
                vq = value;
            }
        }
        public uint llc3Resent
        {
            get
            {
                return vr;
            }
            internal set
            {
                vr = value;
            }
        }
        public uint llc5Received
        {
            get
            {
                return vs;
            }
            internal set
            {
                vs = value;
            }
        }
        public uint llc5Sent
        {
            get
            {
                return vt;
            }
            internal set
            {
                vt = value;
            }
        }
        public uint llc5Resent
        {
            get
            {
                return vu;
            }
            internal set
            {
                vu = value;
            }
        }
        public uint llc9Received
        {
            get
            {
                return vv;
            }
            internal set
            {
                vv = value;
            }
        }
        public uint llc9Sent
        {
            get
            {
                return vw;
            }
            internal set
            {
                vw = value;
            }
        }
        public uint llc9Resent
        {
            get
            {
                return vx;
            }
            internal set
            {
                vx = value;
            }
        }
        public uint llc11Received
        {
            get
            {
                return vy;
            }
            internal set
            {
                vy = value;
            }
        }
        public uint llc11Sent
        {
            get
            {
                return vz;
            }
            internal set
            {
                vz = value;
            }
        }
        public uint llc11Resent
        {
            get
            {
                return wa;
            }
            internal set
            {
                wa = value;
            }
        }
        public uint rlcReceived
        {
            get
            {
                return wb;
            }
            internal set
            {
                wb = value;
            }
        }
        public uint rlcDlAcknowledged
        {
            get
            {
                return wc;
            }
            internal set
            {
                wc = value;
            }
        }
        public uint rlcSent
        {
            get
            {
                return wd;
            }
            internal set
            {
                wd = value;
            }
        }
        public uint rlcResent
        {
            get
            {
                return we;
            }
            internal set
            {
                we = value;
            }
        }
        public uint rlcUlAcknowledged
        {
            get
            {
                return wf;
            }
            internal set
            {
                wf = value;
            }
        }
        public byte rlcDlCs
        {
            get
            {
                return wg;
            }
            internal set
            {
                wg = value;
            }
        }
        public byte rlcDlTs
        {
            get
            {
                return wh;
            }
            internal set
            {
                wh = value;
            }
        }
        public byte rlcUlCs
        {
            get
            {
                return wi;
            }
            internal set
            {
                wi = value;
            }
        }
        public byte rlcUlTs
        {
            get
            {
                return wj;
            }
            internal set
            {
                wj = value;
            }
        }
        #endregion

        #region Public
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.sndcReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.sndcSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc3Received = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc3Sent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc3Resent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc5Received = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc5Sent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc5Resent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc9Received = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc9Sent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc9Resent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc11Received = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc11Sent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.llc11Resent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.rlcReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.rlcDlAcknowledged = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.rlcSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.rlcResent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.rlcUlAcknowledged = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.rlcDlCs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.rlcDlTs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.rlcUlCs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.rlcUlTs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
