using System;

using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi {
    /// <summary>
    /// Jitter / JitterBuffer Information message.
    /// </summary>
    [
        Serializable,
        DisplayName("Jitter / JitterBuffer Information"),
        Message(MessageIdentity.OnDeviceMtsiJitterBufferInformation),
        MessagePath("Mode Reports;OnDevice;Mtsi"),
        ParentMessage(new byte[] {20,4}, typeof(OnDeviceMtsiMessage))
    ]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class OnDeviceJitterBufferInformation : OnDeviceMtsiMessage {
    #region Fields
        private ReadOnlyCollection<TimeScalingArrayElement> m_timeScalingArray;

        private UInt32 m_ssrc;

        private UInt16 m_firstReportedSequenceNumber;

        private Byte m_numberOfPackets;

        private Byte m_numberOfLostPackets;

        private Byte m_numberOfDecodingErrors;

        private Byte m_numberOfUnderruns;

        private Byte m_numberOfOverruns;

        private Byte m_numberOfSizeIncrease;

        private UInt16 m_maxPlayoutDelay;

        private UInt16 m_minPlayoutDelay;

        private UInt16 m_meanPlayoutDelay;

        private UInt32 m_jitter;

        private Byte m_lengthOfTimeScalingArray;
    #endregion //Fields

        ///<summary>
        ///Processes the raw dataframe (typically a binary stream dataframe) into
        ///a message representation of that signal part. This typically implements
        ///a message identification algorithm used to determine how the signal
        ///should be classified.
        ///</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceJitterBufferInformation));
        }

        ///<summary>
        ///Constructs a message of the specified type.
        ///</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new OnDeviceJitterBufferInformation(identity, data);
        }

        public UInt32 Ssrc {
            get { return m_ssrc; }
            internal set { m_ssrc = value; }
        }

        /// <summary>
        /// Sequence number of the first RTP packet contained in the statistics.
        /// 
        /// MIN   = 0x0000;
        /// MAX   = 0xFFFF;
        /// RES   = 1;
        /// UNIT  = Raw value
        /// </summary>
        public UInt16 FirstReportedSequenceNumber {
            get { return m_firstReportedSequenceNumber; }
            internal set { m_firstReportedSequenceNumber = value; }
        }

        /// <summary>
        /// Number of RTP packets received since the samples started being taken.
        /// 
        /// MIN   = 0x00;
        /// MAX   = 0xFF;
        /// RES   = 1;
        /// UNIT  = Raw value
        /// </summary>
        public Byte NumberOfPackets {
            get { return m_numberOfPackets; }
            internal set { m_numberOfPackets = value; }
        }

        /// <summary>
        /// Number of RTP packets that were detected as lost during the sampling period.
        /// 
        /// MIN   = 0x00;
        /// MAX   = 0xFF;
        /// RES   = 1;
        /// UNIT  = Raw value
        /// </summary>
        public Byte NumberOfLostPackets {
            get { return m_numberOfLostPackets; }
            internal set { m_numberOfLostPackets = value; }
        }

        /// <summary>
        /// Number of decoding errors detected for the channels
        /// during the sampling period. A decoding error as defined here is a
        /// RTP packet with an unknown payload type, or a inconsistency
        /// in the packet size for the given payload type.
        /// 
        /// MIN   = 0x00
        /// MAX   = 0xff
        /// RES   = 1
        /// UNIT  = Raw value
        /// </summary>
        public Byte NumberOfDecodingErrors {
            get { return m_numberOfDecodingErrors; }
            internal set { m_numberOfDecodingErrors = value; }
        }

        /// <summary>
        /// Number of underruns detected during the sampling period.
        /// 
        /// MIN   = 0x00
        /// MAX   = 0xff
        /// RES   = 1
        /// UNIT  = Raw value
        /// </summary>
        public Byte NumberOfUnderruns {
            get { return m_numberOfUnderruns; }
            internal set { m_numberOfUnderruns = value; }
        }

        /// <summary>
        /// Number of overruns detected during the sampling period.
        /// 
        /// MIN   = 0x00
        /// MAX   = 0xff
        /// RES   = 1
        /// UNIT  = Raw value
        /// </summary>
        public Byte NumberOfOverruns {
            get { return m_numberOfOverruns; }
            internal set { m_numberOfOverruns = value; }
        }

        /// <summary>
        /// Number of time the jitter buffer size was increased due to jitter.
        /// 
        /// MIN   = 0x00
        /// MAX   = 0xFF
        /// RES   = 1
        /// UNIT  = Raw value
        /// </summary>
        public Byte NumberOfSizeIncrease {
            get { return m_numberOfSizeIncrease; }
            internal set { m_numberOfSizeIncrease = value; }
        }

        /// <summary>
        /// Maximum playout delay during the reports sampling period, in milliseconds
        /// 
        /// MIN   = 0x0000
        /// MAX   = 0xFFFF
        /// RES   = 1
        /// UNIT  = Raw value [msec]
        /// </summary>
        public UInt16 MaxPlayoutDelay {
            get { return m_maxPlayoutDelay; }
            internal set { m_maxPlayoutDelay = value; }
        }

        /// <summary>
        /// Minimum playout delay during the reports sampling period, in milliseconds
        /// 
        /// MIN   = 0x0000
        /// MAX   = 0xFFFF
        /// RES   = 1
        /// UNIT  = Raw value [msec]
        /// </summary>
        public UInt16 MinPlayoutDelay {
            get { return m_minPlayoutDelay; }
            internal set { m_minPlayoutDelay = value; }
        }

        /// <summary>
        /// Mean playout delay during the reports sampling period, in milliseconds
        /// 
        /// MIN   = 0x0000
        /// MAX   = 0xFFFF
        /// RES   = 1
        /// UNIT  = Raw value [msec]
        /// </summary>
        public UInt16 MeanPlayoutDelay {
            get { return m_meanPlayoutDelay; }
            internal set { m_meanPlayoutDelay = value; }
        }

        /// <summary>
        /// Average jitter in milliseconds for the sampling period.
        /// 
        /// MIN   = 0x00000000
        /// MAX   = 0xFFFFFFFF
        /// RES   = 1
        /// UNIT  = Raw value [msec]
        /// </summary>
        public UInt32 Jitter {
            get { return m_jitter; }
            internal set { m_jitter = value; }
        }

        /// <summary>
        /// Length of the Time Scaling Array.
        /// 
        /// Minimum = 0x00
        /// Maximum = 0xff
        /// Resolution = N/A
        /// Unit = N/A
        /// </summary>
        public Byte LengthOfTimeScalingArray {
            get { return m_lengthOfTimeScalingArray; }
            internal set { m_lengthOfTimeScalingArray = value; }
        }

        ///<summary>
        ///This is the description of TimeScalingArray.
        ///</summary>
        public ReadOnlyCollection<TimeScalingArrayElement> TimeScalingArray {
            get {
                if (m_timeScalingArray == null)
                    m_timeScalingArray = new ReadOnlyCollection<TimeScalingArrayElement>(new List<TimeScalingArrayElement>());

                return m_timeScalingArray;
            }
            internal set {
                m_timeScalingArray = value;
            }
        }

        ///<summary>
        ///Decodes a binary stream signal part (dataframe).
        ///</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Ssrc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32:3
            this.FirstReportedSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 16:0000
            this.NumberOfPackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
            this.NumberOfLostPackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
            this.NumberOfDecodingErrors = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
            this.NumberOfUnderruns = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
            this.NumberOfOverruns = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
            this.NumberOfSizeIncrease = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
            this.MaxPlayoutDelay = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 16:0000
            this.MinPlayoutDelay = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 16:0000
            this.MeanPlayoutDelay = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 16:0000
            this.Jitter = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32:00
            this.LengthOfTimeScalingArray = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:6

            List<TimeScalingArrayElement> timeScalingArray_item = new List<TimeScalingArrayElement>();
            while (cursor.BitsLeft > 0) {
                TimeScalingArrayElement timeScalingArray_item2 = new TimeScalingArrayElement();
                timeScalingArray_item2.Decode(frame,cursor,context); // 16
                timeScalingArray_item.Add(timeScalingArray_item2);
            }

            this.TimeScalingArray = new ReadOnlyCollection<TimeScalingArrayElement>(timeScalingArray_item);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TimeScalingArrayElement {
        #region Fields
            private Byte m_targetFrameLength;

            private Byte m_obtainedFrameLength;
        #endregion //Fields

            /// <summary>
            /// Minimum = 0x00
            /// Maximum = 0xFF
            /// Resolution = N/A
            /// Unit = N/A
            /// </summary>
            public Byte TargetFrameLength {
                get { return m_targetFrameLength; }
                internal set { m_targetFrameLength = value; }
            }

            /// <summary>
            /// Minimum = 0x00
            /// Maximum = 0xFF
            /// Resolution = N/A
            /// Unit = N/A
            /// </summary>
            public Byte ObtainedFrameLength {
                get { return m_obtainedFrameLength; }
                internal set { m_obtainedFrameLength = value; }
            }

            ///<summary>
            ///Decodes a binary stream signal part (dataframe).
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.TargetFrameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
                this.ObtainedFrameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
            }
        }
    }
}
