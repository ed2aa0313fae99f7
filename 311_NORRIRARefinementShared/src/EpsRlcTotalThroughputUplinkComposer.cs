/*
 * Sums per-bearer EPS RLC uplink throughput into one total, and marks the total out of context
 * when the equipment disconnects or the radio conditions fall outside what the handlers accept.
 * Two protected tasks are offered to derived classes. One sums bearer throughput and also reacts
 * to disconnects. The other receives no throughput and only reacts to disconnect, radio technology
 * and RRC state. Each handler writes through Create or CreateOutOfContext, stamped with the
 * incoming element's UtcTime, and no state is kept between calls because each getter builds a
 * fresh task.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The four dependencies match the element identities received by the two tasks below.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EpsRlcRadioBearerThroughputUplink)]
    public abstract class EpsRlcTotalThroughputUplinkComposer : NORRIRA.InformationElement.EpsRlcTotalThroughputUplinkComposer
    {
        protected EpsRlcTotalThroughputUplinkComposer()
        { }

        protected IComposerTask EpsRlcRadioBearerThroughputUplinkComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRlcRadioBearerThroughputUplink>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRlcRadioBearerThroughputUplink), OnEpsRlcRadioBearerThroughputUplink),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected IComposerTask VendorWithOnlyTotalThroughputComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false)
                return;

            // A valid element naming any technology other than Lte ends the context, while Lte
            // itself emits nothing.
            if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            if(ie == null)
                return;

            // The out-of-context check comes before validity, so an in-context but invalid state
            // emits nothing, and among valid in-context values only IdleMode ends the context.
            if (ie.InContext == false)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if(ie.IsValid())
            {
                if (ie.Value == EpsRrcStateValue.IdleMode)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
        }

        private void OnEpsRlcRadioBearerThroughputUplink(NORRIRA.InformationElement.EpsRlcRadioBearerThroughputUplink ie)
        {
            double totalThroughput = 0;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                foreach (Throughput throughput in ie.Value)
                {
                    // Null or invalid bearer entries are skipped, so 100 Kbps, an invalid entry
                    // and 250 Kbps sum to 350 Kbps, and a list with no valid entry still yields a
                    // 0 Kbps result.
                    if ((throughput != null) && throughput.IsValid)
                    {
                        // Each entry is converted to Kbps before it is added, so entries stated in
                        // different units can be summed.
                        totalThroughput += (double)throughput.ToDouble(Unit.Kbps);
                    }
                }

                Create(ie.UtcTime, new Throughput(totalThroughput, Unit.Kbps));
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
