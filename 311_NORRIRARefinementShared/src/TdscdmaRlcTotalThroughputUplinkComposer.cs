/*
 * Sums uplink per-bearer throughputs into one total for derived composers, which get two tasks.
 * The per-bearer task turns each TdscdmaRlcRadioBearerThroughputUplink element into a single
 * bits-per-second value built from its valid entries. It also calls CreateOutOfContext on
 * equipment disconnect. The second task handles disconnect and RadioTechnology. It calls
 * CreateOutOfContext whenever a valid technology other than GSM arrives.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputUplink)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class TdscdmaRlcTotalThroughputUplinkComposer
        : NORRIRA.InformationElement.TdscdmaRlcTotalThroughputUplinkComposer
    {
        protected IComposerTask TdscdmaRlcTotalThroughputUplinkTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputUplink>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputUplink),
                                                                                              OnTdscdmaRlcRadioBearerThroughputUplink),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                                       OnEquipmentDisconnect)
                );
            }
        }

        protected TdscdmaRlcTotalThroughputUplinkComposer()
        {
        }

        /// <summary>
        /// This task does not receive the per-bearer uplink elements, so it never creates a sum.
        /// Its only effect is CreateOutOfContext on disconnect or a non-GSM technology.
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
            // A null or invalid element, or a GSM one, returns without effect. A valid element of
            // any other technology, such as LTE, calls CreateOutOfContext at its time.
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false
                || ie.Value == RadioTechnology.GSM)
            {
                return;
            }
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnTdscdmaRlcRadioBearerThroughputUplink(NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputUplink ie)
        {
            double totalSum = 0;

            // Guard clause: an element that is absent or not in context produces
            // CreateOutOfContext and no sum.
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
            foreach(Throughput throughput in ie.Value)
            {
                // Entries that are null or invalid are left out, and each kept entry is first
                // converted to bits per second. For example, 500 and 1500 bits per second plus a
                // null entry sum to 2000.
                if(throughput != null
                    && throughput.IsValid)
                {
                    totalSum += throughput.ToDouble(Unit.BitsPerSecond).Value;
                }
            }

            // Runs even when no entry was added, giving a 0 bits-per-second value for an
            // in-context element with an empty or fully invalid list.
            Create(ie.UtcTime, new Throughput(totalSum, Unit.BitsPerSecond));
        }
    }
}
