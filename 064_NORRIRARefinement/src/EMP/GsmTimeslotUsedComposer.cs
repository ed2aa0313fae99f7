/*
 * Keeps the inherited uplink and downlink timeslot lists in step with the packet transfer section
 * of the channel report, and passes values derived from them to four CreateIfChanged methods. When
 * the transfer mode is 0, or the state IE reports PLMN search Nopref or Idle, ClearAndSendAll is
 * called with the message time instead. The lists are rebuilt from scratch on each report, and the
 * four Create calls must follow the rebuild because they read those lists.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    [ComposerProducerIdentity(ProducerIdentity.Producer4GTd)]
    public class GsmTimeslotUsedComposer : Shared.GsmTimeslotUsedComposer
    {
        public GsmTimeslotUsedComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),
                ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState), OnTvpMphState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmTimeslotUsedComposer();
        }

        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            // A message that fails to decode or has no packet idle/transfer section leaves
            // everything unchanged.
            if (msg.TryDecodeMessage() && msg.OptionalPACKETIDLETRANSFER != null)
            {
                // A transfer value of 0 resets through ClearAndSendAll, and the return skips the
                // list rebuild and the four Create calls for this message.
                if (msg.OptionalPACKETIDLETRANSFER.Transfermode.Transfer == 0)
                {
                    // Reset to default
                    base.ClearAndSendAll(msg.UtcTime);
                    return;
                }

                // The lists must be rebuilt before the next four lines, which read UplinkTimeslots
                // and DownlinkTimeslots; uplink used and channel type are passed first, then
                // downlink.
                ExtractTvpPacketTimeslotInfo(msg.OptionalPACKETIDLETRANSFER.TimeslotUL, msg.OptionalPACKETIDLETRANSFER.TimeslotDL);

                CreateTimeslotUsedUplinkIfChanged(msg.UtcTime, ExtractTimeslotUsed(base.UplinkTimeslots));
                CreateTimeslotChannelTypeUplinkIfChanged(msg.UtcTime, ExtractChannelType(base.UplinkTimeslots));
                CreateTimeslotUsedDownlinkIfChanged(msg.UtcTime, ExtractTimeslotUsed(base.DownlinkTimeslots));
                CreateTimeslotChannelTypeDownlinkIfChanged(msg.UtcTime, ExtractChannelType(base.DownlinkTimeslots));
            }
        }

        /// <summary>
        /// Adds one list entry for each non-zero timeslot byte, in ascending timeslot order from 0
        /// to 7; for example an uplink byte set with only Ts1 and Ts3 non-zero gives entries (1,
        /// DataPacket) and (3, DataPacket), and an all-zero byte set leaves its list empty.
        /// </summary>
        private void ExtractTvpPacketTimeslotInfo(IeTimeSlotInfoByte tsUL, IeTimeSlotInfoByte tsDL)
        {
            // Clearing first makes each list reflect only this message; without it, slots from
            // earlier reports would stay listed alongside the new ones.
            base.UplinkTimeslots.Clear();
            base.DownlinkTimeslots.Clear();

            // Every entry added below, uplink and downlink, gets the same DataPacket channel type.
            var channelTypeDataPacket = GsmChannelTypeValue.DataPacket;

            // Uplink Timeslot list
            if (tsUL.Ts0 != 0) { base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(0, channelTypeDataPacket)); }
            if (tsUL.Ts1 != 0) { base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(1, channelTypeDataPacket)); }
            if (tsUL.Ts2 != 0) { base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(2, channelTypeDataPacket)); }
            if (tsUL.Ts3 != 0) { base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(3, channelTypeDataPacket)); }
            if (tsUL.Ts4 != 0) { base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(4, channelTypeDataPacket)); }
            if (tsUL.Ts5 != 0) { base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(5, channelTypeDataPacket)); }
            if (tsUL.Ts6 != 0) { base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(6, channelTypeDataPacket)); }
            if (tsUL.Ts7 != 0) { base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(7, channelTypeDataPacket)); }

            // Downlink Timeslot list
            if (tsDL.Ts0 != 0) { base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(0, channelTypeDataPacket)); }
            if (tsDL.Ts1 != 0) { base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(1, channelTypeDataPacket)); }
            if (tsDL.Ts2 != 0) { base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(2, channelTypeDataPacket)); }
            if (tsDL.Ts3 != 0) { base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(3, channelTypeDataPacket)); }
            if (tsDL.Ts4 != 0) { base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(4, channelTypeDataPacket)); }
            if (tsDL.Ts5 != 0) { base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(5, channelTypeDataPacket)); }
            if (tsDL.Ts6 != 0) { base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(6, channelTypeDataPacket)); }
            if (tsDL.Ts7 != 0) { base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(7, channelTypeDataPacket)); }
        }

        private void OnTvpMphState(TvpMphState ie)
        {
            // Reset data when UE is not in Connected state
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // These are the same two states the GPRS-support composer treats as out of
                // context; any other value, or a null or invalid IE, changes nothing.
                if (ie.Value == TvpMphStateValue.PlmnSearchNopref || ie.Value == TvpMphStateValue.Idle)
                {
                    base.ClearAndSendAll(ie.UtcTime);
                }
            }
        }
    }
}
