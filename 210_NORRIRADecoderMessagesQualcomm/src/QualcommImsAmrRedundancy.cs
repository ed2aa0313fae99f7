using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("AMR Redundancy")]
    [Message((MessageIdentity)0xe200)]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [ParentMessage(0x1571, typeof(QualcommLogrecordMessage))]
    unsafe public class QualcommImsAmrRedundancy : QualcommLogrecordMessage {
        private byte channelId;
        private RedundancyDirection redundancyDirection;
        private byte redundantAmrCodecMode;
        private byte numberOfRedundantFrames;
        private uint timestampOfFirst;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsAmrRedundancy));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommImsAmrRedundancy(identity, data);
        }

        protected QualcommImsAmrRedundancy(MessageIdentity identity, Frame data) : 
            base(identity, data) {
        }

        public byte ChannelId {
            get {
                return channelId;
            }
            internal set {
                channelId = value;
            }
        }

        public RedundancyDirection RedundancyDirection {
            get {
                return redundancyDirection;
            }
            internal set {
                redundancyDirection = value;
            }
        }

        public byte RedundantAmrCodecMode {
            get {
                return redundantAmrCodecMode;
            }
            internal set {
                redundantAmrCodecMode = value;
            }
        }

        public byte NumberOfRedundantFrames {
            get {
                return numberOfRedundantFrames;
            }
            internal set {
                numberOfRedundantFrames = value;
            }
        }

        public uint TimestampOfFirst {
            get {
                return timestampOfFirst;
            }
            internal set {
                timestampOfFirst = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            ChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RedundancyDirection = (RedundancyDirection)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x08);
            RedundantAmrCodecMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor) ;
            NumberOfRedundantFrames = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TimestampOfFirst = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Logging Mask")]
    [Message((MessageIdentity)0x680f)]
    [ParentMessage((byte)0x0f, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Debug;Qualcomm;Generic")]
    unsafe public class QualcommLoggingMaskResponse : QualcommDiagnosticsResponseMessage {

        public override bool Internal {
            get {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLoggingMaskResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLoggingMaskResponse(identity, data);
        }

        protected QualcommLoggingMaskResponse(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("IMS Stack RTP Call Stats Message")]
    [Message((MessageIdentity)0xe21b)]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [ParentMessage(0x03, typeof(QualcommQuavilorImsStackMessage))]
    unsafe public partial class QualcommQuavilorImsStackRtpCallStatsMessage : QualcommQuavilorImsStackMessage {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommQuavilorImsStackRtpCallStatsMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private ushort averageJitter;
        private ushort maxJitter;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQuavilorImsStackRtpCallStatsMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommQuavilorImsStackRtpCallStatsMessage(identity, data);
        }

        public ushort AverageJitter {
            get {
                return averageJitter;
            }
            internal set {
                averageJitter = value;
            }
        }

        public ushort MaxJitter {
            get {
                return maxJitter;
            }
            internal set {
                maxJitter = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(0x18);
            AverageJitter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MaxJitter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
