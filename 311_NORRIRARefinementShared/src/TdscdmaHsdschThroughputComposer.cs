/*
 * Builds Hsdsch downlink throughput from TD-SCDMA RLC radio bearer throughputs, and marks it out
 * of context on disconnects or on some radio technology changes.
 * TdscdmaRlcTotalThroughputDownlinkTask sums the per-bearer throughputs into one total.
 * VendorWithOnlyTotalThroughputComposerTask handles only disconnects and radio technology. Both
 * tasks share one disconnect handler.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputDownlink)]
    public abstract class TdscdmaHsdschThroughputComposer : NORRIRA.InformationElement.TdscdmaHsdschThroughputComposer
    {
        /// <summary>
        /// Receives bearer throughput and disconnect elements, but not radio technology elements.
        /// </summary>
        protected IComposerTask TdscdmaRlcTotalThroughputDownlinkTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<TdscdmaRlcRadioBearerThroughputDownlink>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputDownlink),
                        OnTdscdmaRlcRadioBearerThroughputDownlink),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }
       
        
        protected IComposerTask VendorWithOnlyTotalThroughputComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            OnRadioTechnology));
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Unlike the PDU number composers, this checks validity rather than context, and it keeps
        /// the state only for Umts. An invalid element produces no marker at all.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Umts)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        /// <summary>
        /// Adds up every non-null, valid bearer throughput in kbit/s. For bearers of 100 and 250
        /// plus one invalid entry, the total is 350. An in-context element with no valid bearers
        /// still creates a total of 0.
        /// </summary>
        private void OnTdscdmaRlcRadioBearerThroughputDownlink(TdscdmaRlcRadioBearerThroughputDownlink ie)
        {
            double value = 0;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                foreach (Throughput throughput in ie.Value)
                {
                    if (throughput != null && throughput.IsValid)
                    {
                       value += throughput.ToDouble(Unit.KBitPerSecond).Value; 
                    }
                }
                Create(ie.UtcTime, new Throughput(value, Unit.KBitPerSecond));
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
