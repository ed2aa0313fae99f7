/*
 * Describes the value-less UTRAN intra-frequency hard handover failure event. Its attributes give
 * the event's group, category, radio technology, identity, accessor kind and expected contract
 * type. FromContract turns a contract back into the event. A single shared instance is reached
 * through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    #region descriptor

    [GroupAttribute(GroupCategory.Event)]
    [MiscCategoryAttribute(MiscCategory.InterRadioTechnology)]
    [RadioTechnologyAttribute(RadioTechnology.Wcdma)]
    [DescriptionAttribute(InformationElementIdentity.UtranIntraFrequencyHardHandoverFailure)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.FieldAccessorDefaultName)]
    [ContractTypeAttribute(typeof(NoValueEventContract))]
    public sealed partial class UtranIntraFrequencyHardHandoverFailureDescriptor : EventDescriptor<NotApplicable>
    {
        public static UtranIntraFrequencyHardHandoverFailureDescriptor Instance { get { return OneAndOnlyInstance; } }
        
        /// <summary>
        /// The static initializer runs once, so every read of Instance yields this same object.
        /// </summary>
        private static readonly UtranIntraFrequencyHardHandoverFailureDescriptor OneAndOnlyInstance = new UtranIntraFrequencyHardHandoverFailureDescriptor();

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Builds the event from the contract's time and from a ProviderCompoundIdentity made
            // from its provider identity; nothing else in the contract is used.
            return new UtranIntraFrequencyHardHandoverFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
    
    #endregion
}
