/*
 * Wraps a SpectrumScanResponseFrame as a message registered under GarterioObjectMessage.
 * CreateMessage passes the frame through ObjectFrameHelpers.CheckFrame for that type, and
 * SpectrumScanDataBlocks casts Frame on each read to return the frame's block list.
 */
using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Garterio.Items;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Garterio
{
    [Serializable]
    [MessageAttribute(MessageIdentity.SpectrumScanResponseMessage)]
    [MessagePathAttribute("Mode Reports;Garterio")]
    [ParentMessageAttribute(typeof(GarterioObjectMessage))]
    [DisplayName("Spectrum Scan Response")]
    public class SpectrumScanResponseMessage : GarterioObjectResponseMessage
    {
        public SpectrumScanDataBlockList SpectrumScanDataBlocks
        {
            get { return ((SpectrumScanResponseFrame)(Frame)).SpectrumScanDataBlocks; }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The as cast turns any frame that is not an ObjectFrame into null before CheckFrame
            // sees it.
            return new SpectrumScanResponseMessage(identity, ObjectFrameHelpers.CheckFrame<SpectrumScanResponseFrame>(frame as ObjectFrame));
        }

        protected SpectrumScanResponseMessage(MessageIdentity identity, ObjectFrame frame) : base(identity, frame)
        {
        }
    }
}
