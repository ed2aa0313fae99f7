/*
 * Produces a total downlink throughput in megabits per second, in one of two ways given as
 * separate tasks. EpsRlcRadioBearerThroughputDownlinkComposerTask sums each incoming per-bearer
 * throughput list into one total. VendorWithOnlyTotalThroughputComposerTask emits no totals itself
 * and only ends the output when radio technology or RRC state rule it out. Both tasks end the
 * output on equipment disconnect, and no state is kept between elements.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each identity has a receiver in one of the two tasks. Per-bearer throughput is handled only
    /// by the first.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRlcRadioBearerThroughputDownlink)]
    [ComposerDependencyAttribute(InformationElementIdentity.Internal_EquipmentDisconnect)]
    [ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsRlcTotalThroughputDownlinkComposer : NORRIRA.InformationElement.EpsRlcTotalThroughputDownlinkComposer
    {
        protected IComposerTask EpsRlcRadioBearerThroughputDownlinkComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRlcRadioBearerThroughputDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRlcRadioBearerThroughputDownlink), OnEpsRlcRadioBearerThroughputDownlink),
                                                  ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.Internal_EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        protected IComposerTask VendorWithOnlyTotalThroughputComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(  
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.Internal_EquipmentDisconnect), OnEquipmentDisconnect),
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState) 
                );
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Signal lost so create null event.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Null and invalid entries are skipped, so [2.5, invalid, 1.0] Mbps sums to 3.5 Mbps. An
        /// in-context empty list emits 0 Mbps rather than an out-of-context result.
        /// </summary>
        private void OnEpsRlcRadioBearerThroughputDownlink(NORRIRA.InformationElement.EpsRlcRadioBearerThroughputDownlink ie)
        {
            double totalDataRate = 0;

            if (ie.IsNotNullAndInContext() == true)
            {
                foreach (Business.Throughput through in ie.Value)
                {
                    if (through != null && through.IsValid == true)
                    {
                        totalDataRate += through.ToDouble( DataModel.Unit.MegabitPerSecond).Value;
                    }
                }
            }
            else
            {
                // The return stops an out-of-context element from also emitting a zero total.
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            Create(ie.UtcTime, new Business.Throughput( totalDataRate, DataModel.Unit.MegabitPerSecond));
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only a valid value other than LTE carrier aggregation ends the output. Unlike the
            // per-bearer composers, an invalid technology element leaves the output alone.
            if (ie.IsNotNullAndIsValid() == true
             && ie.Value != IdentityRepository.RadioTechnology.LteCarrierAggregation)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }


        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            // A null element is ignored. An out-of-context element or a valid Idle state ends the
            // output, and any other state leaves it running, which is looser than the per-bearer
            // composers that end on anything but connected.
            if (ie != null)
            {
                if (ie.InContext == false)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
                else if (ie.IsValid() == true
                      && ie.Value == NORRIRA.Business.EpsRrcStateValue.Idle)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }        
        }
    }
}
