/*
 * Derives total uplink PDCP throughput by summing per-bearer uplink throughputs, and produces
 * out-of-context results on equipment disconnect, on a valid non-LTE radio technology, and on an
 * RRC state that is out of context or valid and Idle.
 * EpsPdcpRadioBearerThroughputUplinkComposerTask handles disconnects and per-bearer throughput and
 * is the only path that calls Create. VendorWithOnlyTotalThroughputComposerTask handles
 * disconnects, radio technology and RRC state, and can only mark the output out of context.
 * Nothing is remembered between elements; each handler works only on the element it is given.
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
    [ComposerDependency((InformationElementIdentity) DATE.EPS_PDCP_RADIO_BEARER_UPLINK_THROUGHPUT)]
    public abstract class EpsPdcpTotalThroughputUplinkComposer : NORRIRA.InformationElement.EpsPdcpTotalThroughputUplinkComposer
    {
        protected EpsPdcpTotalThroughputUplinkComposer() {}

        /* Properties
         * #########################################################################################################*/
        protected IComposerTask EpsPdcpRadioBearerThroughputUplinkComposerTask
        {
            get
            {
                // Rebuilt on each get; radio technology and RRC state elements are not handled on
                // this path.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(               ie => ie.IsInformationElement((InformationElementIdentity) DATE.EQUIPMENT_DISCONNECT), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsPdcpRadioBearerThroughputUplink>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.EPS_PDCP_RADIO_BEARER_UPLINK_THROUGHPUT), OnEpsPdcpRadioBearerThroughputUplink));
            }
        }

        protected IComposerTask VendorWithOnlyTotalThroughputComposerTask
        {
            get
            {
                // None of these three handlers calls Create, so this task yields only
                // out-of-context results.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.EQUIPMENT_DISCONNECT), OnEquipmentDisconnect),
                                                  ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.RADIO_TECHNOLOGY),         OnRadioTechnology),
                                                  ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => ie.IsInformationElement((InformationElementIdentity) DATE.EPS_RRC_STATE),                OnEpsRrcState));
            }
        }

        /* Callbacks
         * #########################################################################################################*/
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Null or invalid elements are ignored; only a valid value other than Lte ends
            // context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            // Evaluated as not in context, or both valid and Idle; a null element, an invalid
            // in-context element, or a valid non-Idle state leaves the output unchanged.
            if (ie != null && (!ie.InContext || ie.IsValid() && ie.Value == Business.EpsRrcStateValue.Idle))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsPdcpRadioBearerThroughputUplink(NORRIRA.InformationElement.EpsPdcpRadioBearerThroughputUplink ie)
        {
            // Starts at zero, so an in-context element whose bearers are all null or invalid
            // produces 0 bps.
            double bitrate = 0;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Each entry pairs an int key with one bearer's throughput, and each throughput is
                // added in bps.
                foreach (KeyValuePair<int, Throughput> throughput in ie.Value)
                {
                    // Null or invalid bearer entries are left out of the sum without affecting the
                    // others.
                    if (throughput.Value != null && throughput.Value.IsValid)
                    {
                        bitrate += throughput.Value.ToDouble(Unit.bps).Value;
                    }
                }

                // For example, bearers at 300,000 bps and 200,000 bps, plus one invalid entry,
                // give a 500,000 bps total at the element's time.
                Create(ie.UtcTime, new Throughput(bitrate, Unit.bps));
            }
            else
            {
                // A null or out-of-context per-bearer element produces an out-of-context total.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
