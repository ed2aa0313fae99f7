/*
 * Describes the radio link removal event. Its attributes give the group, category, radio
 * technology, identity, accessor kind and the ComplexEventContract contract type. FromContract
 * rebuilds the event from such a contract. A single shared instance is exposed through Instance.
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
    [DescriptionAttribute(InformationElementIdentity.WcdmaRadioLinkRemoval)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.FieldAccessorDefaultName)]
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    public sealed partial class WcdmaRadioLinkRemovalDescriptor : EventDescriptor<NotApplicable>
    {
        public static WcdmaRadioLinkRemovalDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Created once by the static initializer; every read of Instance yields it.
        /// </summary>
        private static readonly WcdmaRadioLinkRemovalDescriptor OneAndOnlyInstance = new WcdmaRadioLinkRemovalDescriptor();
    
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // An explicit cast that throws InvalidCastException on any other contract type. The
            // whole contract goes to the event.
            return new WcdmaRadioLinkRemoval((ComplexEventContract)contract);
        }
    }
    
    #endregion
}
