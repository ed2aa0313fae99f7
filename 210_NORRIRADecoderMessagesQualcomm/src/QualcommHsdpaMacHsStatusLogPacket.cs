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
    [Message(MessageIdentity.MAC_STATUS),
        ParentMessage((QualcommWcdmaLogrecordType)16914, typeof(QualcommWcdmaLogrecordMessage)),
        DisplayName("HSDPA MAC Status")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommHsdpaMacHsStatusLogPacket : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement> m_sampleStatusArray;
        private byte m_numSamples;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaMacHsStatusLogPacket));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaMacHsStatusLogPacket(identity, data);
        }

        protected QualcommHsdpaMacHsStatusLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte NumSamples
        {
            get
            {
                return this.m_numSamples;
            }
            internal set
            {
                this.m_numSamples = value;
            }
        }

        public ReadOnlyCollection<QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement> SampleStatusArray
        {
            get
            {
                if (this.m_sampleStatusArray == null)
                    this.m_sampleStatusArray = new ReadOnlyCollection<QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement>(new List<QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement>());
                return this.m_sampleStatusArray;
            }
            internal set
            {
                this.m_sampleStatusArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int capacity = this.NumSamples <= 256 ? (int) this.NumSamples : 256;
            List<QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement> samples = new List<QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement>(capacity);
            for (int index = 0; index < 256 && index < this.NumSamples; index++)
            {
                QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement element = new QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement();
                element.Decode(frame, cursor, context);
                samples.Add(element);
            }
            this.SampleStatusArray = new ReadOnlyCollection<QualcommHsdpaMacHsStatusLogPacket.SampleStatusArrayElement>(samples);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SampleStatusArrayElement
        {
            private byte m_queueId;
            private byte m_receivedTsn;
            private byte m_nextExpectedTsn;
            private byte m_windowUpperEdge;
            private byte m_t1Tsn;

            public byte Queue_Id
            {
                get
                {
                    return this.m_queueId;
                }
                internal set
                {
                    this.m_queueId = value;
                }
            }

            public byte Received_TSN
            {
                get
                {
                    return this.m_receivedTsn;
                }
                internal set
                {
                    this.m_receivedTsn = value;
                }
            }

            public byte NextExpected_TSN
            {
                get
                {
                    return this.m_nextExpectedTsn;
                }
                internal set
                {
                    this.m_nextExpectedTsn = value;
                }
            }

            public byte WindowUpperEdge
            {
                get
                {
                    return this.m_windowUpperEdge;
                }
                internal set
                {
                    this.m_windowUpperEdge = value;
                }
            }

            public byte T1_TSN
            {
                get
                {
                    return this.m_t1Tsn;
                }
                internal set
                {
                    this.m_t1Tsn = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Queue_Id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Received_TSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.NextExpected_TSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.WindowUpperEdge = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.T1_TSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            public SampleStatusArrayElement()
            {
            }
        }
    }
}
