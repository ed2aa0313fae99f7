/*
 * Declares the metadata for UtranInterFrequencyHandover, which covers TD-SCDMA and WCDMA and uses
 * a nullable-int contract. It rebuilds events from stored contracts, and one shared instance is
 * returned through Instance.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.UtranInterFrequencyHandover)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [ContractType(typeof(EventContract<int?>))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class UtranInterFrequencyHandoverDescriptor : EventDescriptor<int>
    {
        /// <summary>
        /// Built once during static initialization, so every call to Instance returns this same
        /// object.
        /// </summary>
        private static readonly UtranInterFrequencyHandoverDescriptor OneAndOnlyInstance = new UtranInterFrequencyHandoverDescriptor();

        public static UtranInterFrequencyHandoverDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException unless the contract is an EventContract<int?>.
            // The event's constructor rebuilds the Uarfcn from the stored integer.
            return new UtranInterFrequencyHandover((EventContract<int?>)contract);
        }
    }
}
