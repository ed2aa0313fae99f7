/*
 * Presents a SignalScanDataResponseFrame as a message placed under GarterioObjectMessage in the
 * message tree and shown as Signal Scan Data Response. Because the constructor is protected,
 * instances come from CreateMessage or subclasses. CreateMessage converts the incoming frame with
 * as ObjectFrame and checks it with ObjectFrameHelpers.CheckFrame<SignalScanDataResponseFrame>.
 * Every property reads through: it casts Frame to SignalScanDataResponseFrame on each access and
 * returns the matching field, so values track the frame and nothing is stored in the message.
 */
using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Equipment.Frames.Garterio.Items;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Garterio
{
    [Serializable]
    [MessagePathAttribute("Mode Reports;Garterio")]
    [ParentMessageAttribute(typeof(GarterioObjectMessage))]
    [MessageAttribute(MessageIdentity.SignalScanDataResponseMessage)]
    [DisplayName("Signal Scan Data Response")]
    public partial class SignalScanDataResponseMessage : GarterioObjectResponseMessage
    {
        /// <summary>
        /// Returned as the frame's int, unlike the boolean flags that follow.
        /// </summary>
        public int SIBMessages
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).SIBMessages; }
        }

        public bool PSSMeasurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).PSSMeasurement; }
        }

        public bool SSSMeasurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).SSSMeasurement; }
        }

        public bool RS0Measurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).RS0Measurement; }
        }

        public bool RS1Measurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).RS1Measurement; }
        }

        public bool TimeslotMeasurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).TimeslotMeasurement; }
        }

        public bool BCHMeasurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).BCHMeasurement; }
        }

        public bool CoChannelDetectionMeasurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).CoChannelDetectionMeasurement; }
        }

        public bool RBMeasurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).RBMeasurement; }
        }

        public bool MultiPathMeasurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).MultiPathMeasurement; }
        }

        /// <summary>
        /// FrameStructureType and MeasureBandwidth return the frame's enum values unchanged, with
        /// no mapping to display text here.
        /// </summary>
        public LteFrameStructureType FrameStructureType
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).FrameStructureType; }
        }

        public bool FourAntennaMeasurement
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).FourAntennaMeasurement; }
        }

        public LteScanMeasureBandwidth MeasureBandwidth
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).MeasureBandwidth; }
        }

        /// <summary>
        /// Returned directly from the frame, without filtering or reordering.
        /// </summary>
        public LteScanResponseDataList ScanResponseDataList
        {
            get { return ((SignalScanDataResponseFrame)(Frame)).ScanResponseDataList; }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // A frame that is not an ObjectFrame reaches CheckFrame as null.
            return new SignalScanDataResponseMessage(identity, ObjectFrameHelpers.CheckFrame<SignalScanDataResponseFrame>(frame as ObjectFrame));
        }

        protected SignalScanDataResponseMessage(MessageIdentity identity, ObjectFrame frame) : base(identity, frame)
        {
        }
    }
}
