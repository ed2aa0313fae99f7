/*
 * Emits EVDO hand-off events when the number of pilots in the active set changes while the radio
 * technology is CDMA and EVDO. OnActivate receives three element kinds: radio technology and EVDO
 * revision are only cached, while each active-set channel/pilot PN element is compared with the
 * previous one. When the entry count differs, the pilots (and, for revision B, channel numbers)
 * are collected and passed to a Create method chosen by the new count, from one to six actives. An
 * event can only fire once a revision and radio technology have already been cached before the
 * pilot element arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handoff;
using NORRIRA.InformationElement;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerProducerIdentity(ProducerIdentity.EbmHandover)]
    public sealed class EvdoHandoffActivesComposer : NORRIRA.InformationElement.EvdoHandoffActivesComposer
    {
        #region from InformationElements

        private static readonly Predicate<IIdentifiable> IsCurrentRadioTechnology = x => x.IsInformationElement(InformationElementIdentity.RadioTechnology);
        /// <summary>
        /// Despite its name, this predicate matches the active-set channel/pilot PN identity and is
        /// used for that receiver.
        /// </summary>
        private static readonly Predicate<IIdentifiable> IsCurrentEvdoAtState = x => x.IsInformationElement(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn);
        private static readonly Predicate<IIdentifiable> IsCurrentEvdoRevision = x => x.IsInformationElement(InformationElementIdentity.EvdoRevision);

        /// <summary>
        /// Each activation returns a Choice of the three receivers; all state they touch lives in
        /// the Latest properties below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                new[]
                {
                    ComposerTaskBuilder.Receive<RadioTechnology>(IsCurrentRadioTechnology, OnRadioTechnology),
                    ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(IsCurrentEvdoAtState, OnInternalCdmaActiveSetChannelPilotPn),
                    ComposerTaskBuilder.Receive<EvdoRevision>(IsCurrentEvdoRevision, OnEvdoRevision),
                }
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // The default instance starts with all three Latest properties null, so the first
            // channel/pilot element only primes state.
            return new EvdoHandoffActivesComposer();
        }

        public RadioTechnology LatestRadioTechnology { get; private set; }
        public InternalCdmaActiveSetChannelPilotPn LatestInternalCdmaActiveSetChannelPilotPn { get; private set; }
        public EvdoRevision LatestEvdoRevision { get; private set; }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Radio technology is gated on validity, whereas the other two handlers check that the
            // element is in context.
            if (ie.IsNotNullAndIsValid())
            {
                LatestRadioTechnology = ie;
            }
        }

        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Only a change in entry count triggers an event; with no previous element, or
                // with the same count but different pilots, nothing is emitted and the new element
                // is just stored.
                if (LatestInternalCdmaActiveSetChannelPilotPn != null && LatestInternalCdmaActiveSetChannelPilotPn.Value.Count != ie.Value.Count)
                {
                    List<short> activePilots = new List<short>();
                    List<CdmaChannelNumber> activeChannelNumbers = new List<CdmaChannelNumber>();

                    // If no in-context revision is cached, both lists stay empty, the count below
                    // is zero and no event is created.
                    if (LatestEvdoRevision.IsNotNullAndInContext())
                    {
                        if (LatestEvdoRevision.Value == EvdoRevisionValue.B)
                        {
                            // For revision B, each entry adds both its channel number and its
                            // pilot, so the two lists stay the same length.
                            foreach (CdmaChannelPilotPn channelPilotPn in ie.Value)
                            {
                                short? pilot = channelPilotPn.PilotPn.ToInt16();
                                activeChannelNumbers.Add(channelPilotPn.ChannelNumber);
                                // A pilot PN that does not convert to a 16-bit value is recorded
                                // as short.MinValue, so the list length still matches the entry
                                // count.
                                activePilots.Add(pilot != null ? pilot.Value : short.MinValue);
                            }
                        }
                        else
                        {
                            // For other revisions, only pilots are collected; the channel number
                            // list passed on stays empty.
                            foreach (CdmaChannelPilotPn channelPilotPn in ie.Value)
                            {
                                var pilot = channelPilotPn.PilotPn.ToInt16();
                                activePilots.Add(pilot != null ? pilot.Value : short.MinValue);
                            }
                        }
                    }

                    // Without a cached in-context CDMA and EVDO technology, the lists are built
                    // but discarded.
                    if (LatestRadioTechnology.IsNotNullAndInContext() && LatestRadioTechnology.Value == RadioTechnologyValue.CDMAAndEVDO)
                    {
                        // Counts outside 1 to 6 match no case and produce nothing. Example: the
                        // previous element had 2 entries and this one has 3, with revision B, so
                        // CreateEvDoHandoff3Actives gets 3 channel numbers and 3 pilots stamped
                        // with this element's UTC time.
                        switch (activePilots.Count)
                        {
                            case 1:
                                this.CreateEvDoHandoff1Active(ie.UtcTime, new EvdoHandoffInformation(activeChannelNumbers, activePilots));
                                break;
                            case 2:
                                this.CreateEvDoHandoff2Actives(ie.UtcTime, new EvdoHandoffInformation(activeChannelNumbers, activePilots));
                                break;
                            case 3:
                                this.CreateEvDoHandoff3Actives(ie.UtcTime, new EvdoHandoffInformation(activeChannelNumbers, activePilots));
                                break;
                            case 4:
                                this.CreateEvDoHandoff4Actives(ie.UtcTime, new EvdoHandoffInformation(activeChannelNumbers, activePilots));
                                break;
                            case 5:
                                this.CreateEvDoHandoff5Actives(ie.UtcTime, new EvdoHandoffInformation(activeChannelNumbers, activePilots));
                                break;
                            case 6:
                                this.CreateEvDoHandoff6Actives(ie.UtcTime, new EvdoHandoffInformation(activeChannelNumbers, activePilots));
                                break;
                        }
                    }
                }

                // Stored whether or not an event fired, so the next comparison is always against
                // the most recent in-context element.
                LatestInternalCdmaActiveSetChannelPilotPn = ie;
            }
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Out-of-context revisions are ignored, leaving the earlier revision in place for
            // later pilot comparisons.
            if (ie.IsNotNullAndInContext())
            {
                LatestEvdoRevision = ie;
            }
        }

        #endregion from InformationElements
    }
}
