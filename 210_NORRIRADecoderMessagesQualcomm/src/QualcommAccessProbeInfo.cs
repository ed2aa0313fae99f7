#region Using Directives
using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [Message(MessageIdentity.HsgQualcommAccessProbeInfo)]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("Access Probe Info"), ParentMessage(4115, typeof(QualcommCdmaLogrecordMessage))]
    public class QualcommAccessProbeInfo : QualcommCdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommAccessProbeInfo));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommAccessProbeInfo(identity, data);
        }

        protected QualcommAccessProbeInfo(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        private byte seqNum;

        public byte SEQ_NUM
        {
            get
            {
                return seqNum;
            }
            internal set
            {
                seqNum = value;
            }
        }
        private byte probeNum;

        public byte PROBE_NUM
        {
            get
            {
                return probeNum;
            }
            internal set
            {
                probeNum = value;
            }
        }

        private IeQualcommRxAgc rxAgc;

        public IeQualcommRxAgc RX_AGC
        {
            get
            {
                return rxAgc;
            }
            internal set
            {
                rxAgc = value;
            }
        }

        private byte txAdj;

        public byte TX_ADJ
        {
            get
            {
                return txAdj;
            }
            internal set
            {
                txAdj = value;
            }
        }

        private byte psist;

        public byte PSIST
        {
            get
            {
                return psist;
            }
            internal set
            {
                psist = value;
            }
        }
        private byte channel;

        public byte CHANNEL
        {
            get
            {
                return channel;
            }
            internal set
            {
                channel = value;
            }
        }

        private byte randomM;

        public byte RANDOM_M
        {
            get
            {
                return randomM;
            }
            internal set
            {
                randomM = value;
            }
        }

        private byte backoffRs;

        public byte BACKOFF_RS
        {
            get
            {
                return backoffRs;
            }
            internal set
            {
                backoffRs = value;
            }
        }
        private byte backoffRt;

        public byte BACKOFF_RT
        {
            get
            {
                return backoffRt;
            }
            internal set
            {
                backoffRt = value;
            }
        }

        private TagINT_CORR optionalIntCorr;

        public TagINT_CORR OptionalINT_CORR
        {
            get
            {
                return optionalIntCorr;
            }
            internal set
            {
                optionalIntCorr = value;
            }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            SEQ_NUM = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PROBE_NUM = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeQualcommRxAgc decoded_RX_AGC = new IeQualcommRxAgc();
            decoded_RX_AGC.Decode(frame, cursor, context);
            RX_AGC = decoded_RX_AGC;
            TX_ADJ = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PSIST = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CHANNEL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RANDOM_M = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BACKOFF_RS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BACKOFF_RT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (cursor.BitsLeft > 0x00000007) // This indicates that there are remaining bits that we have not decoded for this message.
            {
                TagINT_CORR decoded_OptionalINT_CORR = new TagINT_CORR();
                decoded_OptionalINT_CORR.Decode(frame, cursor, context);
                OptionalINT_CORR = decoded_OptionalINT_CORR;
            }
        }


        [Serializable]
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        public class TagINT_CORR
        {
            private byte intCorr;

            public byte INT_CORR
            {
                get
                {
                    return intCorr;
                }
                internal set
                {
                    intCorr = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                INT_CORR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
