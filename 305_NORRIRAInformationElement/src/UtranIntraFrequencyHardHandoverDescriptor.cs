/*
 * Describes the value-less UTRAN intra-frequency hard handover event. Its attributes give the
 * event's group, category, radio technology, identity, accessor kind and expected contract type.
 * FromContract rebuilds the event from a contract. A single shared instance is exposed through
 * Instance.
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
    [DescriptionAttribute(InformationElementIdentity.UtranIntraFrequencyHardHandover)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.FieldAccessorDefaultName)]
    [ContractTypeAttribute(typeof(NoValueEventContract))]
    public sealed partial class UtranIntraFrequencyHardHandoverDescriptor : EventDescriptor<NotApplicable>
    {
        public static UtranIntraFrequencyHardHandoverDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Created by the static initializer when the type is first used, so Instance returns this
        /// same object on every call.
        /// </summary>
        private static readonly UtranIntraFrequencyHardHandoverDescriptor OneAndOnlyInstance = new UtranIntraFrequencyHardHandoverDescriptor();
    
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Only the contract's time and provider identity are read; any other contract data is
            // ignored. The identity is wrapped in a new ProviderCompoundIdentity.
            return new UtranIntraFrequencyHardHandover(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    #endregion
}
