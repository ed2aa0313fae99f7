/*
 * Sums downlink per-bearer throughputs into one total for derived composers, which get two tasks.
 * The per-bearer task adds the valid entries of each TdscdmaRlcRadioBearerThroughputDownlink
 * element into a single bits-per-second value. It also calls CreateOutOfContext on equipment
 * disconnect. The second task reacts to disconnect and to RadioTechnology. It calls
 * CreateOutOfContext for any valid technology other than GSM.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputDownlink)]
    public abstract class TdscdmaRlcTotalThroughputDownlinkComposer
        : NORRIRA.InformationElement.TdscdmaRlcTotalThroughputDownlinkComposer
    {
        protected IComposerTask TdscdmaRlcTotalThroughputDownlinkTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputDownlink),
                                                                                              OnTdscdmaRlcRadioBearerThroughputDownlink),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                                       OnEquipmentDisconnect)
                );
            }
        }

        protected TdscdmaRlcTotalThroughputDownlinkComposer()
        {
        }

        /// <summary>
        /// Unlike the per-bearer task, this one never receives
        /// TdscdmaRlcRadioBearerThroughputDownlink elements and produces no sum. It only calls
        /// CreateOutOfContext on disconnect or on a non-GSM technology.
        /// </summary>
        protected IComposerTask VendorWithOnlyTotalThroughputComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                                       OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                                                                                       OnRadioTechnology)
                );
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Null or invalid elements and GSM leave everything untouched. Any other valid
            // technology, for example LTE, leads to CreateOutOfContext at the element's time.
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false
                || ie.Value == RadioTechnology.GSM)
            {
                return;
            }
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnTdscdmaRlcRadioBearerThroughputDownlink(NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputDownlink ie)
        {
            double totalSum = 0;

            // Only an element that is present and in context is summed; otherwise
            // CreateOutOfContext is called instead of producing a value.
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                foreach(Throughput throughput in ie.Value)
                {
                    // Null or invalid entries are skipped, and each remaining entry is converted
                    // to bits per second before adding. For example, entries of 1000 and 2000 bits
                    // per second plus one invalid entry give 3000.
                    if(throughput != null
                        && throughput.IsValid)
                    {
                        totalSum += throughput.ToDouble(Unit.BitsPerSecond).Value;
                    }
                }

                // A value is created even when nothing was added, so an in-context element with no
                // valid entries yields 0 bits per second.
                Create(ie.UtcTime, new Throughput(totalSum, Unit.BitsPerSecond));
                return;
            }
            CreateOutOfContext(ie.UtcTime);   
        }
    }
}
