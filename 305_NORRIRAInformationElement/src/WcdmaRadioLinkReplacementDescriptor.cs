/*
 * Describes the radio link replacement event. Its attributes give the group, category, radio
 * technology, identity, accessor kind and the ComplexEventContract contract type. FromContract
 * rebuilds the event from such a contract. One shared instance is reached through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region descriptor

    [GroupAttribute(GroupCategory.Event)]
    [MiscCategoryAttribute(MiscCategory.InterRadioTechnology)]
    [RadioTechnologyAttribute(RadioTechnology.Wcdma)]
    [DescriptionAttribute(InformationElementIdentity.WcdmaRadioLinkReplacement)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.FieldAccessorDefaultName)]
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    public sealed partial class WcdmaRadioLinkReplacementDescriptor : EventDescriptor<NotApplicable>
    {
        public static WcdmaRadioLinkReplacementDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Created once by the static initializer; Instance always returns this object.
        /// </summary>
        private static readonly WcdmaRadioLinkReplacementDescriptor OneAndOnlyInstance = new WcdmaRadioLinkReplacementDescriptor();

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // An explicit cast that throws InvalidCastException for any other contract type. The
            // full contract goes to the event rather than only its time and identity.
            return new WcdmaRadioLinkReplacement((ComplexEventContract)contract);
        }
    }
    
    #endregion
}
