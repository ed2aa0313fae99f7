/*
 * Declares the metadata for RoveInToGanFailure, which covers WCDMA and GSM and uses a complex
 * contract type. It converts stored contracts back into events, and one shared instance is
 * returned by Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.RoveInToGanFailure)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RoveInToGanFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once during static initialization, so every call to Instance returns this same
        /// object.
        /// </summary>
        private static readonly RoveInToGanFailureDescriptor OneAndOnlyInstance = new RoveInToGanFailureDescriptor();

        public static RoveInToGanFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The explicit cast throws InvalidCastException unless the contract is a
            // ComplexEventContract. The RoveInToGanFailure constructor then reads the failure
            // information out of it.
            return new RoveInToGanFailure((ComplexEventContract)informationElementContract);
        }
    }
}
