/*
 * Keeps one shared descriptor for the serving cell downlink bandwidth element, built once by the
 * static constructor and returned by Instance. It registers an enumeration unit as the primary
 * unit. FromContract rebuilds the element from a contract of nullable int arrays, matching the
 * ContractType attribute, while the element itself holds EpsBandwidth values.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.Gsm)]
    [Description(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
    [MultiplePropertyAccessor(PropertyAccessorType.Index, InformationElementDimensionIdentity.LteSignalStrengthInformationElements)]
    [Refinement.Contract.ContractType(typeof(Refinement.Contract.InformationElementContract<int?[]>))]
    [RadioTechnology(RadioTechnology.Lte)]
    [ContainedEnumeration(typeof(EpsBandwidth))]
    public sealed partial class EpsServingCellDownlinkBandwidthDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Assigned only in the static constructor, so all callers share this object.
        /// </summary>
        private static readonly EpsServingCellDownlinkBandwidthDescriptor OneAndOnlyInstance;

        public static EpsServingCellDownlinkBandwidthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Unit.Enum is the only unit registered here, and it is marked primary.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Enum, 0, 5, UnitOptions.Primary);
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException unless the contract is an
            // InformationElementContract<int?[]>.
            return new EpsServingCellDownlinkBandwidth((Refinement.Contract.InformationElementContract<int?[]>)informationElementContract);
        }

        static EpsServingCellDownlinkBandwidthDescriptor()
        {
            OneAndOnlyInstance = new EpsServingCellDownlinkBandwidthDescriptor();
        }
    }
}
