/*
 * Describes the intersystem EPS neighbor cell RSSI information element to the framework through
 * its attributes. It hands out one shared descriptor that turns an incoming contract into an
 * IntersystemEpsNeighborCellRssi element.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.IntersystemEpsNeighborCellRssi)]
    // [RadioTechnology(RadioTechnology.Lte)] (its base EpsRssiDescriptorBase gives it; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [RadioTechnology(RadioTechnology.Fdd)]
    [RadioTechnology(RadioTechnology.Tdd)]
    [MeasurementCategory(MeasurementCategory.RANMisc)]
    [MiscCategory(MiscCategory.Neighbor)]
    [Group(GroupCategory.Lte)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.GetRange, InformationElementDimensionIdentity.EpsNeighborCellId)]
    public sealed class IntersystemEpsNeighborCellRssiDescriptor : EpsRssiDescriptorBase
    {
        /// <summary>
        /// Built by the static initializer, this is the only instance the private constructor ever
        /// makes, and Instance returns it.
        /// </summary>
        private static readonly IntersystemEpsNeighborCellRssiDescriptor OneAndOnlyInstance = new IntersystemEpsNeighborCellRssiDescriptor();

        /// <summary>
        /// Private, so the field above stays the sole instance; the empty string goes straight to
        /// the EpsRssiDescriptorBase constructor.
        /// </summary>
        private IntersystemEpsNeighborCellRssiDescriptor()
            : base(string.Empty)
        {
            // Its units, as the other descriptors of the part add them (the body was empty).
            Initialize();
        }

        public static IntersystemEpsNeighborCellRssiDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast must match the ContractType attribute, double?[]; a contract of another generic
        /// type makes the cast throw InvalidCastException, so change both together.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new IntersystemEpsNeighborCellRssi((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
