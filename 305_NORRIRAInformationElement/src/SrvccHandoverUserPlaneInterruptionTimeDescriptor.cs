/*
 * Declares the metadata for SrvccHandoverUserPlaneInterruptionTime, which covers GSM and WCDMA and
 * uses a nullable-double contract. It turns stored contracts back into events, and one shared
 * instance is returned by Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.SrvccHandoverUserPlaneInterruptionTime)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [ContractType(typeof(EventContract<double?>))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class SrvccHandoverUserPlaneInterruptionTimeDescriptor : EventDescriptor<double>
    {
        /// <summary>
        /// Built once during static initialization, so every call to Instance returns this same
        /// object.
        /// </summary>
        private static readonly SrvccHandoverUserPlaneInterruptionTimeDescriptor OneAndOnlyInstance = new SrvccHandoverUserPlaneInterruptionTimeDescriptor();

        public static SrvccHandoverUserPlaneInterruptionTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException unless the contract is exactly
            // EventContract<double?>, the type the event's ToContract produces. The event's
            // constructor turns the stored milliseconds back into its value.
            return new SrvccHandoverUserPlaneInterruptionTime((EventContract<double?>)contract);
        }
    }
}
