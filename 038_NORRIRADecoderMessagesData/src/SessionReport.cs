using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Equipment.Frames.Data;

namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(164, typeof(DataMessage))]
    [Message(MessageIdentity.DataSessionReport)]
    [DisplayName("Session Report")]
    public partial class SessionReport : DataMessage
    {
        private IeSessionDuration sessionDuration;
        private IeSessionAppBytesReceived sessionAppBytesReceived;
        private IeSessionAppBytesSent sessionAppBytesSent;
        private IeSessionCurrentPacketLoss sessionCurrentPacketLoss;
        private IeSessionCurrentThroughputDl sessionCurrentThroughputDl;
        private IeSessionCurrentThroughputUl sessionCurrentThroughputUl;
        private IeSessionAppMeanThroughputDl sessionAppMeanThroughputDl;
        private IeSessionAppMeanThroughputUl sessionAppMeanThroughputUl;
        private IeStreamingIntermediateVsqiScore streamingIntermediateVsqiScore;
        private IeStreamingRealTimeVsqiScore streamingRealTimeVsqiScore;
        private IeCurrentThroughputMeasurementTime currentThroughputMeasurementTime;
        private IeSessionCurrentTransferredBits sessionCurrentTransferredBitsDl;
        private IeSessionCurrentTransferredBits sessionCurrentTransferredBitsUl;
        private IeVideoTelephonyVtqiScore videoTelephonyVtqiScore;
        private IeRasCurrentThroughputUl rasCurrentThroughputUl;
        private IeRasCurrentThroughputDl rasCurrentThroughputDl;
        private TagCALC_THROUGHPUT_UL calcThroughputUl;
        private TagCALC_THROUGHPUT_DL calcThroughputDl;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SessionReport));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SessionReport(identity, data);
        }
        protected SessionReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        public IeSessionDuration OptionalsessionDuration
        {
            get
            {
                return sessionDuration;
            }
            internal set
            {
                sessionDuration = value;
            }
        }
        public IeSessionAppBytesReceived OptionalsessionAppBytesReceived
        {
            get
            {
                return sessionAppBytesReceived;
            }
            internal set
            {
                sessionAppBytesReceived = value;
            }
        }
        public IeSessionAppBytesSent OptionalsessionAppBytesSent
        {
            get
            {
                return sessionAppBytesSent;
            }
            internal set
            {
                sessionAppBytesSent = value;
            }
        }
        public IeSessionCurrentPacketLoss OptionalsessionCurrentPacketLoss
        {
            get
            {
                return sessionCurrentPacketLoss;
            }
            internal set
            {
                sessionCurrentPacketLoss = value;
            }
        }
        public IeSessionCurrentThroughputDl OptionalsessionCurrentThroughputDl
        {
            get
            {
                return sessionCurrentThroughputDl;
            }
            internal set
            {
                sessionCurrentThroughputDl = value;
            }
        }
        public IeSessionCurrentThroughputUl OptionalsessionCurrentThroughputUl
        {
            get
            {
                return sessionCurrentThroughputUl;
            }
            internal set
            {
                sessionCurrentThroughputUl = value;
            }
        }
        public IeSessionAppMeanThroughputDl OptionalsessionAppMeanThroughputDl
        {
            get
            {
                return sessionAppMeanThroughputDl;
            }
            internal set
            {
                sessionAppMeanThroughputDl = value;
            }
        }
        public IeSessionAppMeanThroughputUl OptionalsessionAppMeanThroughputUl
        {
            get
            {
                return sessionAppMeanThroughputUl;
            }
            internal set
            {
                sessionAppMeanThroughputUl = value;
            }
        }
        public IeStreamingIntermediateVsqiScore OptionalstreamingIntermediateVsqiScore
        {
            get
            {
                return streamingIntermediateVsqiScore;
            }
            internal set
            {
                streamingIntermediateVsqiScore = value;
            }
        }
        public IeStreamingRealTimeVsqiScore OptionalstreamingRealTimeVsqiScore
        {
            get
            {
                return streamingRealTimeVsqiScore;
            }
            internal set
            {
                streamingRealTimeVsqiScore = value;
            }
        }
        public IeCurrentThroughputMeasurementTime OptionalcurrentThroughputMeasurementTime
        {
            get
            {
                return currentThroughputMeasurementTime;
            }
            internal set
            {
                currentThroughputMeasurementTime = value;
            }
        }
        public IeSessionCurrentTransferredBits OptionalsessionCurrentTransferredBitsDl
        {
            get
            {
                return sessionCurrentTransferredBitsDl;
            }
            internal set
            {
                sessionCurrentTransferredBitsDl = value;
            }
        }
        public IeSessionCurrentTransferredBits OptionalsessionCurrentTransferredBitsUl
        {
            get
            {
                return sessionCurrentTransferredBitsUl;
            }
            internal set
            {
                sessionCurrentTransferredBitsUl = value;
            }
        }
        public IeVideoTelephonyVtqiScore OptionalvideoTelephonyVtqiScore
        {
            get
            {
                return videoTelephonyVtqiScore;
            }
            internal set
            {
                videoTelephonyVtqiScore = value;
            }
        }
        public IeRasCurrentThroughputUl OptionalrasCurrentThroughputUl
        {
            get
            {
                return rasCurrentThroughputUl;
            }
            internal set
            {
                rasCurrentThroughputUl = value;
            }
        }
        public IeRasCurrentThroughputDl OptionalrasCurrentThroughputDl
        {
            get
            {
                return rasCurrentThroughputDl;
            }
            internal set
            {
                rasCurrentThroughputDl = value;
            }
        }
        public TagCALC_THROUGHPUT_UL OptionalCALC_THROUGHPUT_UL
        {
            get
            {
                return calcThroughputUl;
            }
            internal set
            {
                calcThroughputUl = value;
            }
        }
        public TagCALC_THROUGHPUT_DL OptionalCALC_THROUGHPUT_DL
        {
            get
            {
                return calcThroughputDl;
            }
            internal set
            {
                calcThroughputDl = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            while (true)
            {
                if (OptionalsessionDuration == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 66u))
                    {
                        IeSessionDuration sessionDurationIe = new IeSessionDuration();
                        sessionDurationIe.Decode(frame, cursor, context);
                        OptionalsessionDuration = sessionDurationIe;
                        continue;
                    }
                }
                if (OptionalsessionAppBytesReceived == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 70u))
                    {
                        IeSessionAppBytesReceived bytesReceivedIe = new IeSessionAppBytesReceived();
                        bytesReceivedIe.Decode(frame, cursor, context);
                        OptionalsessionAppBytesReceived = bytesReceivedIe;
                        continue;
                    }
                }
                if (OptionalsessionAppBytesSent == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 68u))
                    {
                        IeSessionAppBytesSent bytesSentIe = new IeSessionAppBytesSent();
                        bytesSentIe.Decode(frame, cursor, context);
                        OptionalsessionAppBytesSent = bytesSentIe;
                        continue;
                    }
                }
                if (OptionalsessionCurrentPacketLoss == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 83u))
                    {
                        IeSessionCurrentPacketLoss packetLossIe = new IeSessionCurrentPacketLoss();
                        packetLossIe.Decode(frame, cursor, context);
                        OptionalsessionCurrentPacketLoss = packetLossIe;
                        continue;
                    }
                }
                if (OptionalsessionCurrentThroughputDl == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 78u))
                    {
                        IeSessionCurrentThroughputDl throughputDlIe = new IeSessionCurrentThroughputDl();
                        throughputDlIe.Decode(frame, cursor, context);
                        OptionalsessionCurrentThroughputDl = throughputDlIe;
                        continue;
                    }
                }
                if (OptionalsessionCurrentThroughputUl == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 77u))
                    {
                        IeSessionCurrentThroughputUl throughputUlIe = new IeSessionCurrentThroughputUl();
                        throughputUlIe.Decode(frame, cursor, context);
                        OptionalsessionCurrentThroughputUl = throughputUlIe;
                        continue;
                    }
                }
                if (OptionalsessionAppMeanThroughputDl == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 74u))
                    {
                        IeSessionAppMeanThroughputDl meanThroughputDlIe = new IeSessionAppMeanThroughputDl();
                        meanThroughputDlIe.Decode(frame, cursor, context);
                        OptionalsessionAppMeanThroughputDl = meanThroughputDlIe;
                        continue;
                    }
                }
                if (OptionalsessionAppMeanThroughputUl == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 73u))
                    {
                        IeSessionAppMeanThroughputUl meanThroughputUlIe = new IeSessionAppMeanThroughputUl();
                        meanThroughputUlIe.Decode(frame, cursor, context);
                        OptionalsessionAppMeanThroughputUl = meanThroughputUlIe;
                        continue;
                    }
                }
                if (OptionalstreamingIntermediateVsqiScore == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 85u))
                    {
                        IeStreamingIntermediateVsqiScore intermediateVsqiIe = new IeStreamingIntermediateVsqiScore();
                        intermediateVsqiIe.Decode(frame, cursor, context);
                        OptionalstreamingIntermediateVsqiScore = intermediateVsqiIe;
                        continue;
                    }
                }
                if (OptionalstreamingRealTimeVsqiScore == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 82u))
                    {
                        IeStreamingRealTimeVsqiScore realTimeVsqiIe = new IeStreamingRealTimeVsqiScore();
                        realTimeVsqiIe.Decode(frame, cursor, context);
                        OptionalstreamingRealTimeVsqiScore = realTimeVsqiIe;
                        continue;
                    }
                }
                if (OptionalcurrentThroughputMeasurementTime == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 79u))
                    {
                        IeCurrentThroughputMeasurementTime measurementTimeIe = new IeCurrentThroughputMeasurementTime();
                        measurementTimeIe.Decode(frame, cursor, context);
                        OptionalcurrentThroughputMeasurementTime = measurementTimeIe;
                        continue;
                    }
                }
                if (OptionalsessionCurrentTransferredBitsDl == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 81u))
                    {
                        IeSessionCurrentTransferredBits transferredBitsDlIe = new IeSessionCurrentTransferredBits();
                        transferredBitsDlIe.Decode(frame, cursor, context);
                        OptionalsessionCurrentTransferredBitsDl = transferredBitsDlIe;
                        continue;
                    }
                }
                if (OptionalsessionCurrentTransferredBitsUl == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 80u))
                    {
                        IeSessionCurrentTransferredBits transferredBitsUlIe = new IeSessionCurrentTransferredBits();
                        transferredBitsUlIe.Decode(frame, cursor, context);
                        OptionalsessionCurrentTransferredBitsUl = transferredBitsUlIe;
                        continue;
                    }
                }
                if (OptionalvideoTelephonyVtqiScore == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 84u))
                    {
                        IeVideoTelephonyVtqiScore vtqiIe = new IeVideoTelephonyVtqiScore();
                        vtqiIe.Decode(frame, cursor, context);
                        OptionalvideoTelephonyVtqiScore = vtqiIe;
                        continue;
                    }
                }
                if (OptionalrasCurrentThroughputUl == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 75u))
                    {
                        IeRasCurrentThroughputUl rasThroughputUlIe = new IeRasCurrentThroughputUl();
                        rasThroughputUlIe.Decode(frame, cursor, context);
                        OptionalrasCurrentThroughputUl = rasThroughputUlIe;
                        continue;
                    }
                }
                if (OptionalrasCurrentThroughputDl == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 76u))
                    {
                        IeRasCurrentThroughputDl rasThroughputDlIe = new IeRasCurrentThroughputDl();
                        rasThroughputDlIe.Decode(frame, cursor, context);
                        OptionalrasCurrentThroughputDl = rasThroughputDlIe;
                        continue;
                    }
                }
                break;
            }
            if (OptionalsessionCurrentTransferredBitsUl != null && OptionalcurrentThroughputMeasurementTime != null)
            {
                TagCALC_THROUGHPUT_UL calcUl = new TagCALC_THROUGHPUT_UL();
                calcUl.Decode(frame, cursor, context);
                OptionalCALC_THROUGHPUT_UL = calcUl;
            }
            if (OptionalsessionCurrentTransferredBitsDl != null)
            {
                if (OptionalcurrentThroughputMeasurementTime != null)
                {
                    TagCALC_THROUGHPUT_DL calcDl = new TagCALC_THROUGHPUT_DL();
                    calcDl.Decode(frame, cursor, context);
                    OptionalCALC_THROUGHPUT_DL = calcDl;
                }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCALC_THROUGHPUT_UL
        {
            private byte throughputUl;
            public byte dummyThroughputUL
            {
                get
                {
                    return throughputUl;
                }
                internal set
                {
                    throughputUl = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                dummyThroughputUL = 0;
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCALC_THROUGHPUT_DL
        {
            private byte throughputDl;
            public byte dummyThroughputDL
            {
                get
                {
                    return throughputDl;
                }
                internal set
                {
                    throughputDl = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                dummyThroughputDL = 0;
            }
        }
    }
}
