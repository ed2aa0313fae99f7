/*
 * Describes the TDSCDMA scanned time offset. It keeps the latest value per network and time
 * instead of averaging them, and names the int dictionary contract. FromContract rebuilds the
 * element from that contract. A single unitless unit covers 0 to 25599.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Measurement)]
    [RadioTechnology(RadioTechnology.Tdscdma)]

    [MultidimensionalPropertyAccessor(PropertyAccessorType.Latest, 0, InformationElementDimensionIdentity.Network)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Latest, 1, InformationElementDimensionIdentity.Time)]
    [Description(IE.TdscdmaScannedTimeOffset)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<System.Collections.Generic.IDictionary<int, int>>))]
    
    public sealed partial class TdscdmaScannedTimeOffsetDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaScannedTimeOffsetDescriptor OneAndOnlyInstance = new TdscdmaScannedTimeOffsetDescriptor();

        public static TdscdmaScannedTimeOffsetDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the contract type named in the ContractType attribute. A contract
            // of any other type throws InvalidCastException.
            return new TdscdmaScannedTimeOffset((InformationElementContract<System.Collections.Generic.IDictionary<int, int>>)contract);
        }

        protected override void OnAddUnits()
        {
            // The registered bounds equal the ValueRange set in OnPrepareUnit. A change to one
            // without the other would leave the unit limits and the display range out of step.
            this.Add(Unit.None, 0, 25599, UnitOptions.HasNativeNumeric);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // No sub-ranges are added, so unlike SIR this measurement gets no coloured quality
            // bands.
            unitDescriptor.ValueRange.Set(0, 25599);
        }
    } 
}
