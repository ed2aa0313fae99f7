/*
 * Describes the intersystem GSM neighbor BSIC element and shares one descriptor instance. It
 * declares a None unit within context, limited to the range 1 to 16, and maps byte?[] contracts to
 * IntersystemGsmNeighborBsic elements.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.IntersystemGsmNeighborBsic)]
    [RadioTechnology(RadioTechnology.Fdd)]
    [RadioTechnology(RadioTechnology.Tdd)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Neighbor)]
    [ContractType(typeof(InformationElementContract<byte?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.GetSetRange, InformationElementDimensionIdentity.NeighborId)]
    public sealed class IntersystemGsmNeighborBsicDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Sole instance, created by the static initializer; the private constructor blocks any
        /// other.
        /// </summary>
        private static readonly IntersystemGsmNeighborBsicDescriptor OneAndOnlyInstance = new IntersystemGsmNeighborBsicDescriptor();

        private IntersystemGsmNeighborBsicDescriptor()
        {
            // Its units, as the other descriptors of the part add them (the body was empty).
            Initialize();
        }

        public static IntersystemGsmNeighborBsicDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // This Add passes no bounds, so the range is set only in OnPrepareUnit.
            this.Add(Unit.None, UnitOptions.IsWithinContext);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(1, 16);
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The byte?[] cast matches the ContractType attribute; a contract of another element
            // type throws InvalidCastException here.
            return new IntersystemGsmNeighborBsic((InformationElementContract<byte?[]>)informationElementContract);
        }
    }
}
