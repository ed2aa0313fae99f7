/*
 * Turns the uplink and downlink timeslot assignment bitmaps of decoded QuavilorEdgeTimeslotInfo
 * messages into lists of timeslot numbers, for the QuavilorGalaxyS8 producer. OnActivate pairs a
 * Receive task for that message with BaseComposerTask. The handler converts both bitmaps and
 * reports the downlink list before the uplink list through the base class.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerDependency(MessageIdentity.QuavilorEdgeTimeslotInfo)]
    [ComposerProducerIdentity(ProducerIdentity.QuavilorGalaxyS8)]
    public class GsmTimeslotUsedComposer : NORRIRA.Refinement.Shared.GsmTimeslotUsedComposer
    {
        /// <summary>
        /// Highest timeslot number; looping from 0 through 7 covers all eight bits of the byte
        /// bitmap.
        /// </summary>
        private const byte MaxTimeslot = 7;

        public GsmTimeslotUsedComposer()
            : base()
        { }

        protected override IComposerTask OnActivate()
        {
            return new IComposerTask[]{
                ComposerTaskBuilder.Receive<QuavilorEdgeTimeslotInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeTimeslotInfo),
                    OnQuavilorEdgeTimeslotInfoMessage),
                BaseComposerTask
            }.Choice();
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmTimeslotUsedComposer();
        }

        private void OnQuavilorEdgeTimeslotInfoMessage(QuavilorEdgeTimeslotInfoMessage msg)
        {
            // A message that fails to decode yields neither list.
            if (msg.TryDecodeMessage())
            {
                List<byte> uplinkTimeslots = CreateTimeslotList(msg.UplinkAssignmentBitmap);
                List<byte> downlinkTimeslots = CreateTimeslotList(msg.DownlinkAssignmentBitmap);

                base.CreateTimeslotUsedDownlinkIfChanged(msg.UtcTime, downlinkTimeslots);
                base.CreateTimeslotUsedUplinkIfChanged(msg.UtcTime, uplinkTimeslots);
            }
        }

        /// <summary>
        /// Bit i maps to timeslot 7 - i, so the most significant bit is timeslot 0 and the list
        /// comes out in descending timeslot order. For example, 0x81 sets bits 0 and 7 and gives
        /// [7, 0], while 0x30 sets bits 4 and 5 and gives [3, 2]. A zero bitmap gives an empty
        /// list.
        /// </summary>
        private static List<byte> CreateTimeslotList(byte timeslotBitmap)
        {
            List<byte> timeslots = new List<byte>();
            for (byte i = 0; i <= MaxTimeslot; ++i)
            {
                if ((timeslotBitmap & (1 << i)) > 0)
                {
                    timeslots.Add((byte)(MaxTimeslot - i));
                }
            }
            return timeslots;
        }
    }
}
