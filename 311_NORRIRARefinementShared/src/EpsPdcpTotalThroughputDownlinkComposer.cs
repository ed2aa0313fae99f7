/*
 * Derives total downlink PDCP throughput by adding up per-bearer downlink throughputs, and
 * produces out-of-context results when the equipment disconnects, the radio technology is valid
 * but not LTE, or the RRC state is out of context or valid and Idle. Two task properties choose
 * which elements are handled. EpsPdcpRadioBearerThroughputDownlinkComposerTask takes disconnects
 * and per-bearer throughput, and it is the only path that calls Create.
 * VendorWithOnlyTotalThroughputComposerTask takes disconnects, radio technology and RRC state, and
 * can only produce out-of-context results. No state is kept between elements; each handler acts on
 * the element it receives.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using DATE = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((InformationElementIdentity) DATE.RADIO_TECHNOLOGY)]
    [ComposerDependency((InformationElementIdentity) DATE.EQUIPMENT_DISCONNECT)]
    [ComposerDependency((InformationElementIdentity) DATE.EPS_RRC_STATE)]
    [ComposerDependency((InformationElementIdentity) DATE.EPS_PDCP_RADIO_BEARER_DOWNLINK_THROUGHPUT)]
    public abstract class EpsPdcpTotalThroughputDownlinkComposer : NORRIRA.InformationElement.EpsPdcpTotalThroughputDownlinkComposer
    {
        /// <summary>
        /// Handles no radio technology or RRC state elements, so on this path only a disconnect or
        /// an unusable per-bearer element ends context.
        /// </summary>
        protected IComposerTask EpsPdcpRadioBearerThroughputDownlinkComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.EQUIPMENT_DISCONNECT), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsPdcpRadioBearerThroughputDownlink>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.EPS_PDCP_RADIO_BEARER_DOWNLINK_THROUGHPUT), OnEpsPdcpRadioBearerThroughputDownlink));
            }
        }

        /// <summary>
        /// Every handler here calls only CreateOutOfContext, so this task never produces a
        /// throughput value itself.
        /// </summary>
        protected IComposerTask VendorWithOnlyTotalThroughputComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.EQUIPMENT_DISCONNECT), OnEquipmentDisconnect),
                                                  ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.RADIO_TECHNOLOGY),         OnRadioTechnology),
                                                  ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.EPS_RRC_STATE),                OnEpsRrcState));
            }
        }

        protected EpsPdcpTotalThroughputDownlinkComposer() {}

        /* Callbacks #############################################################################
         * ***************************************************************************************/
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or invalid element is ignored; a valid non-LTE value ends context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            // Because && binds tighter than ||, this reads as not in context, or valid and Idle; a
            // null element, an invalid in-context element, or any other valid state changes
            // nothing.
            if (ie != null && (!ie.InContext || ie.IsValid() && ie.Value == Business.EpsRrcStateValue.Idle))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsPdcpRadioBearerThroughputDownlink(NORRIRA.InformationElement.EpsPdcpRadioBearerThroughputDownlink ie)
        {
            // Starts at zero, so an in-context element with no usable bearers yields 0 bps, not an
            // out-of-context result.
            double bitrate = 0;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Each entry pairs an int key with a bearer's throughput; every throughput is
                // converted to bps before it is added.
                foreach (KeyValuePair<int, Business.Throughput> throughput in ie.Value)
                {
                    // Null or invalid bearer entries are skipped rather than ending context for
                    // the whole element.
                    if (throughput.Value != null && throughput.Value.IsValid)
                    {
                        double? value = throughput.Value.ToDouble(Unit.bps);
                        // A throughput that can't be converted to bps is skipped as well.
                        if (value != null)
                        {
                            bitrate += value.Value;
                        }
                    }
                }

                // One result per per-bearer element, stamped with its time; for example, bearers
                // at 1,500,000 bps and 500,000 bps give 2,000,000 bps.
                Create(ie.UtcTime, new Business.Throughput(bitrate, Unit.bps));
            }
            else
            {
                // A null or out-of-context per-bearer element produces an out-of-context total at
                // its time.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
