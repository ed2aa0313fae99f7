/*
 * Describes the intersystem GSM neighbor signal strength element and shares one descriptor
 * instance. It declares an Au600 unit within context and maps double?[] contracts to
 * IntersystemGsmNeighborSignalStrength elements.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.IntersystemGsmNeighborSignalStrength)]
    [RadioTechnology(RadioTechnology.Fdd)]
    [RadioTechnology(RadioTechnology.Tdd)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.NeighborSignalStrength)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.GetRange, InformationElementDimensionIdentity.NeighborId)]
    public sealed class IntersystemGsmNeighborSignalStrengthDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The single instance; the private constructor is called only from this static
        /// initializer.
        /// </summary>
        private static readonly IntersystemGsmNeighborSignalStrengthDescriptor OneAndOnlyInstance = new IntersystemGsmNeighborSignalStrengthDescriptor();

        private IntersystemGsmNeighborSignalStrengthDescriptor()
        {
            // Its units, as the other descriptors of the part add them (the body was empty).
            Initialize();
        }

        public static IntersystemGsmNeighborSignalStrengthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // The only unit this descriptor adds, with no bounds; OnPrepareUnit gives its range.
            this.Add(Unit.Au600, UnitOptions.IsWithinContext);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Both bounds are negative, the lower -110 and the upper -47, and this overload of Set
            // ties the range to Colors.Green.
            unitDescriptor.ValueRange.Set(-110, -47, Colors.Green);
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast type matches the ContractType attribute, double?[]; another contract type
            // throws InvalidCastException.
            return new IntersystemGsmNeighborSignalStrength((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
