/*
 * Describes the intersystem GSM neighbor ARFCN element and gives out one shared descriptor with a
 * None unit whose 0 to 1023 range is split into named, coloured bands. Contracts arriving as
 * short?[] arrays become IntersystemGsmNeighborArfcn elements through FromContract.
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

    [Description(InformationElementIdentity.IntersystemGsmNeighborArfcn)]
    [RadioTechnology(RadioTechnology.Fdd)]
    [RadioTechnology(RadioTechnology.Tdd)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Neighbor)]
    [Group(GroupCategory.Lte)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.GetSetRange, InformationElementDimensionIdentity.NeighborId)]
    public sealed class IntersystemGsmNeighborArfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The only instance, made by the static initializer because the constructor is private.
        /// </summary>
        private static readonly IntersystemGsmNeighborArfcnDescriptor OneAndOnlyInstance = new IntersystemGsmNeighborArfcnDescriptor();

        private IntersystemGsmNeighborArfcnDescriptor()
        {
            // Its units, as the other descriptors of the part add them (the body was empty).
            Initialize();
        }

        public static IntersystemGsmNeighborArfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            this.Add(Unit.None, UnitOptions.IsWithinContext);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Sets the overall range before the bands are added. The bands below cover it end to
            // end, each starting where the previous one stops, from 0 up to 1023.
            unitDescriptor.ValueRange.Set(0, 1023);
            unitDescriptor.ValueRange.AddSubRange(0, 1, "None", Color.FromRgb(0, 0, 255));
            // GSM 900 appears twice, here and in the last band from 975; the two share a label but
            // not a colour, and the last band reuses the blue of None.
            unitDescriptor.ValueRange.AddSubRange(1, 125, "GSM 900", Color.FromRgb(0, 200, 255));
            // All three Reserved bands use the same grey.
            unitDescriptor.ValueRange.AddSubRange(125, 128, "Reserved", Color.FromRgb(120, 120, 120));
            unitDescriptor.ValueRange.AddSubRange(128, 252, "GSM 850", Color.FromRgb(110, 110, 250));
            unitDescriptor.ValueRange.AddSubRange(252, 512, "Reserved", Color.FromRgb(120, 120, 120));
            unitDescriptor.ValueRange.AddSubRange(512, 886, "GSM 1800", Color.FromRgb(200, 100, 150));
            unitDescriptor.ValueRange.AddSubRange(886, 975, "Reserved", Color.FromRgb(120, 120, 120));
            unitDescriptor.ValueRange.AddSubRange(975, 1023, "GSM 900", Color.FromRgb(0, 0, 255));
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast must agree with the ContractType attribute; any other contract type makes
            // it throw InvalidCastException.
            return new IntersystemGsmNeighborArfcn((InformationElementContract<short?[]>)informationElementContract);
        }
    }
}
