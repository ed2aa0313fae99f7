/*
 * Describes the radio link removal failure event. Its attributes give the group, category, radio
 * technology, identity, accessor kind and the ComplexEventContract contract type. FromContract
 * rebuilds the event from such a contract. Instance hands out the one shared descriptor.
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
    [DescriptionAttribute(InformationElementIdentity.WcdmaRadioLinkRemovalFailure)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.FieldAccessorDefaultName)]
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    public sealed partial class WcdmaRadioLinkRemovalFailureDescriptor : EventDescriptor<NotApplicable>
    {
        public static WcdmaRadioLinkRemovalFailureDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Built once by the static initializer, so Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly WcdmaRadioLinkRemovalFailureDescriptor OneAndOnlyInstance = new WcdmaRadioLinkRemovalFailureDescriptor();
    
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException if the contract is not a ComplexEventContract. The whole
            // contract is passed to the event, not only its time and identity.
            return new WcdmaRadioLinkRemovalFailure((ComplexEventContract)contract);
        }
    }

    #endregion
}
