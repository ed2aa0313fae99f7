/*
 * Holds the single descriptor for ForcedRadioAccessTechnology. Its attributes tag it for WCDMA,
 * TD-SCDMA, LTE and GSM, place it in the MS_Control group and the Configuration measurement
 * category, and list MobileBehaviorModified as its enumeration. It declares
 * InformationElementContract<int> as its contract type. FromContract rebuilds the element from
 * such a contract, pairing with ForcedRadioAccessTechnology.ToContract. The static constructor
 * creates the instance that Instance returns.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// MS Behavior Forced Radio Access Technology Change
    /// </summary>
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(DataModel.MeasurementCategory.Configuration)]
    [MiscCategory(MiscCategory.Control)]
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    [RadioTechnology(RadioTechnology.Td_Scdma)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Group(GroupCategory.MS_Control)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.ForcedRadioAccessTechnology)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [ContractType(typeof(InformationElementContract<int>))]
    public sealed partial class ForcedRadioAccessTechnologyDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly ForcedRadioAccessTechnologyDescriptor OneAndOnlyInstance;

        public static ForcedRadioAccessTechnologyDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        /// <summary>
        /// The cast assumes the int contract that ToContract produces. Any other contract type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new ForcedRadioAccessTechnology((InformationElementContract<int>) informationElementContract);
        }
        static ForcedRadioAccessTechnologyDescriptor()
        {
            OneAndOnlyInstance = new ForcedRadioAccessTechnologyDescriptor();
        }
    }
}
