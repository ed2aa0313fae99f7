/*
 * Describes the radio link addition event. Its attributes give the group, category, radio
 * technology, identity, accessor kind and the ComplexEventContract contract type. FromContract
 * rebuilds the event from such a contract. One shared instance is reached through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region descriptor

    [GroupAttribute(GroupCategory.Event)]
    [MiscCategoryAttribute(MiscCategory.InterRadioTechnology)]
    [RadioTechnologyAttribute(RadioTechnology.Wcdma)]
    [DescriptionAttribute(InformationElementIdentity.WcdmaRadioLinkAddition)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.FieldAccessorDefaultName)]
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    public sealed partial class WcdmaRadioLinkAdditionDescriptor : EventDescriptor<NotApplicable>
    {
        public static WcdmaRadioLinkAdditionDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Created once by the static initializer; Instance always returns it.
        /// </summary>
        private static readonly WcdmaRadioLinkAdditionDescriptor OneAndOnlyInstance = new WcdmaRadioLinkAdditionDescriptor();
    
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // An explicit cast throws InvalidCastException if the contract is of another type. The
            // whole contract is handed over, not just its time and identity.
            return new WcdmaRadioLinkAddition((ComplexEventContract)contract);
        }
    }
    
    #endregion
}
