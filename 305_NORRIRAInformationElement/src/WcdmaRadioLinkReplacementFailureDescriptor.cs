/*
 * Describes the radio link replacement failure event. Its attributes give the group, category,
 * radio technology, identity, accessor kind and the ComplexEventContract contract type.
 * FromContract rebuilds the event from such a contract. Instance hands out the single shared
 * descriptor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region descriptor

    [GroupAttribute(GroupCategory.Event)]
    [MiscCategoryAttribute(MiscCategory.InterRadioTechnology)]
    [RadioTechnologyAttribute(RadioTechnology.Wcdma)]
    [DescriptionAttribute(InformationElementIdentity.WcdmaRadioLinkReplacementFailure)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.FieldAccessorDefaultName)]
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    public sealed partial class WcdmaRadioLinkReplacementFailureDescriptor : EventDescriptor<NotApplicable>
    {
        public static WcdmaRadioLinkReplacementFailureDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Built once by the static initializer, so every call to Instance yields this same object.
        /// </summary>
        private static readonly WcdmaRadioLinkReplacementFailureDescriptor OneAndOnlyInstance = new WcdmaRadioLinkReplacementFailureDescriptor();

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException if the contract is not a ComplexEventContract. The whole
            // contract is handed to the event, not just its time and identity.
            return new WcdmaRadioLinkReplacementFailure((ComplexEventContract)contract);
        }
    }
    
    #endregion
}
