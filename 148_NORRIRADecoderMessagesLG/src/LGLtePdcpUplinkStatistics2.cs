using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    [DisplayName("LTE PDCP Uplink Statistics")]
    [MessageAttribute((MessageIdentity)44041)]
    [ParentMessageAttribute(46089, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class LGLtePdcpUplinkStatistics2 : LGLogMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLtePdcpUplinkStatistics2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLtePdcpUplinkStatistics2(identity, data);
        }

        protected LGLtePdcpUplinkStatistics2(MessageIdentity identity, Frame data): base(identity, data)
        {
        }

        public byte NumberOfElements
        {
            get { return m_NumberOfElements; }

            internal set { m_NumberOfElements = value; }
        }
        private byte m_NumberOfElements;

        public ReadOnlyCollection<StatisticsDataElement> StatisticsData
        {
            get {
                if (m_statisticsData == null)
                {
                    m_statisticsData = new ReadOnlyCollection<StatisticsDataElement>(
                            new System.Collections.Generic.List<StatisticsDataElement> ());
                }

                return m_statisticsData;
            }

            internal set { m_statisticsData = value; }
        }
        private ReadOnlyCollection<StatisticsDataElement> m_statisticsData;

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            // Call base message decode
            base.DecodeMessage(frame, cursor, context);

            NumberOfElements = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (NumberOfElements > 10)
            {
                context.AddRangeFaultWarning("NumberOfElements", NumberOfElements,
                    "out of range", cursor.BitPosition - 8,
                    cursor.BitPosition - 1);
            }
            cursor.Move(24); // 3 Spare Bytes

            const int maxNoOfElements = 10;
            int iterations = System.Math.Min(maxNoOfElements, (int)NumberOfElements);

            var statisticsData = new System.Collections.Generic.List<StatisticsDataElement>(iterations);
            for (int i = 0; i < maxNoOfElements  && i < NumberOfElements ; i++)
            {
                StatisticsDataElement element = new StatisticsDataElement();
                element.Decode(frame, cursor, context);

                statisticsData.Add(element);
            }

            StatisticsData = new ReadOnlyCollection<StatisticsDataElement>(statisticsData);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class StatisticsDataElement
        {

            public uint RadioBearerId
            {
                get { return m_RadioBearerId; }

                internal set { m_RadioBearerId = value; }
            }
            private uint m_RadioBearerId;

            public uint NumberOfPdusReceivedFromUpperLayer
            {
                get { return m_NumberOfPdusReceivedFromUpperLayer; }

                internal set { m_NumberOfPdusReceivedFromUpperLayer = value; }
            }
            private uint m_NumberOfPdusReceivedFromUpperLayer;

            public uint NumberOfPdusSentToLowerLayer
            {
                get { return m_NumberOfPdusSentToLowerLayer; }

                internal set { m_NumberOfPdusSentToLowerLayer = value; }
            }
            private uint m_NumberOfPdusSentToLowerLayer;

            public uint NumberOfPdusSentAndAckedToLowerLayer
            {
                get { return m_NumberOfPdusSentAckedToLowerLayer; }

                internal set { m_NumberOfPdusSentAckedToLowerLayer = value; }
            }
            private uint m_NumberOfPdusSentAckedToLowerLayer;

            public uint NumberOfPdusSentAndNackedToLowerLayer
            {
                get { return m_NumberOfPdusSentAndNackedToLowerLayer; }

                internal set { m_NumberOfPdusSentAndNackedToLowerLayer = value; }
            }
            private uint m_NumberOfPdusSentAndNackedToLowerLayer;

            public uint NumberOfPdusRetransmittedAfterHandover
            {
                get { return m_NumberOfPdusRetransmittedAfterHandover; }

                internal set { m_NumberOfPdusRetransmittedAfterHandover = value; }
            }
            private uint m_NumberOfPdusRetransmittedAfterHandover;

            public uint NumberOfPdusDiscarded
            {
                get { return m_NumberOfPdusDiscarded; }

                internal set { m_NumberOfPdusDiscarded = value; }
            }
            private uint m_NumberOfPdusDiscarded;

            public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                RadioBearerId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                if (RadioBearerId > 36)
                {
                    context.AddRangeFaultWarning("RadioBearerId", RadioBearerId,
                        "out of range (0x0 – 0x24)", cursor.BitPosition - 32,
                        cursor.BitPosition - 1);
                }

                NumberOfPdusReceivedFromUpperLayer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                NumberOfPdusSentToLowerLayer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                NumberOfPdusSentAndAckedToLowerLayer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                NumberOfPdusSentAndNackedToLowerLayer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                NumberOfPdusRetransmittedAfterHandover = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                NumberOfPdusDiscarded = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
