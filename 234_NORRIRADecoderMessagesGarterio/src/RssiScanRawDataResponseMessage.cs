/*
 * Wraps an RssiRawDataResponseFrame as a message listed under GarterioObjectMessage in the message
 * tree. CreateMessage runs the frame through ObjectFrameHelpers.CheckFrame for that frame type,
 * and the single property casts Frame on each read to return the frame's raw data list.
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
    [MessageAttribute(MessageIdentity.RssiScanRawDataResponseMessage)]
    [ParentMessageAttribute(typeof(GarterioObjectMessage))]
    [DisplayName("Rssi Scan Raw Data Response")]
    public class RssiScanRawDataResponseMessage : GarterioObjectResponseMessage
    {
        /// <summary>
        /// Exposes the frame's RawDataList under the CwScanRawDataBlocks name.
        /// </summary>
        public RssiRawResponseDataList CwScanRawDataBlocks
        {
            get { return ((RssiRawDataResponseFrame)(Frame)).RawDataList; }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new RssiScanRawDataResponseMessage(identity, ObjectFrameHelpers.CheckFrame<RssiRawDataResponseFrame>(frame as ObjectFrame));
        }

        protected RssiScanRawDataResponseMessage(MessageIdentity identity, ObjectFrame frame) : base(identity, frame)
        {
        }
    }
}
