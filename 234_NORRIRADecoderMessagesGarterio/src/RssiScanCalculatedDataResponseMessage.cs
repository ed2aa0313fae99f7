/*
 * Wraps an RssiCalculatedDataResponseFrame as a message. In the message tree it is registered
 * under GarterioObjectMessage, while it inherits from GarterioObjectResponseMessage. CreateMessage
 * checks the frame with ObjectFrameHelpers.CheckFrame<RssiCalculatedDataResponseFrame> before
 * constructing. Each property then casts Frame to that type on every read and returns its field,
 * so the message keeps no values of its own.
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
    [MessageAttribute(MessageIdentity.RssiScanCalculatedDataResponseMessage)]
    [MessagePathAttribute("Mode Reports;Garterio")]
    [ParentMessageAttribute(typeof(GarterioObjectMessage))]
    [DisplayName("Rssi Scan Calculated Data Response")]
    public class RssiScanCalculatedDataResponseMessage : GarterioObjectResponseMessage
    {
        public SampleMode SampleMode
        {
            get { return ((RssiCalculatedDataResponseFrame)(Frame)).SampleMode; }
        }

        public float SamplePrecision
        {
            get { return ((RssiCalculatedDataResponseFrame)(Frame)).SamplePrecision; }
        }

        public float Longitude
        {
            get { return ((RssiCalculatedDataResponseFrame)(Frame)).Longitude; }
        }

        public float Latitude
        {
            get { return ((RssiCalculatedDataResponseFrame)(Frame)).Latitude; }
        }

        /// <summary>
        /// Exposes the frame's CalculatedDataList under a different name.
        /// </summary>
        public RssiCalculatedResponseDataList CwScanCalculatedDataBlocks
        {
            get { return ((RssiCalculatedDataResponseFrame)(Frame)).CalculatedDataList; }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The as cast yields null for any frame that is not an ObjectFrame, so CheckFrame
            // receives null in that case.
            return new RssiScanCalculatedDataResponseMessage(identity, ObjectFrameHelpers.CheckFrame<RssiCalculatedDataResponseFrame>(frame as ObjectFrame));
        }

        protected RssiScanCalculatedDataResponseMessage(MessageIdentity identity, ObjectFrame frame) : base(identity, frame)
        {
        }
    }
}
