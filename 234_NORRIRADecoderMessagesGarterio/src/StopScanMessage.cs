/*
 * Exposes a StopScanFrame as a message under GarterioObjectMessage. CreateMessage checks the frame
 * with ObjectFrameHelpers.CheckFrame<StopScanFrame>, and ScanId, DeviceId and Status each cast
 * Frame on every read and return the frame's field.
 */
using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Garterio;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Garterio
{
    [Serializable]
    [MessageAttribute(MessageIdentity.StopScanMessage)]
    [ParentMessageAttribute(typeof(GarterioObjectMessage))]
    [DisplayName("Stop Scan Message")]
    public class StopScanMessage : GarterioObjectMessage
    {
        public int ScanId
        {
            get { return ((StopScanFrame)(Frame)).ScanId; }
        }

        public int DeviceId
        {
            get { return ((StopScanFrame)(Frame)).DeviceId; }
        }

        public bool Status
        {
            get { return ((StopScanFrame)(Frame)).Status; }
        }

        /// <summary>
        /// Instances come from this factory or from subclasses, since the constructor is protected.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new StopScanMessage(identity, ObjectFrameHelpers.CheckFrame<StopScanFrame>(frame as ObjectFrame));
        }

        protected StopScanMessage(MessageIdentity identity, ObjectFrame frame) : base(identity, frame)
        {
        }
    }
}
