/*
 * Describes the TDSCDMA scanned UARFCN list. It keeps the latest list per network and time. Its
 * contract carries a nullable short array rather than a dictionary, and FromContract casts to that
 * type. The int unit is unitless and covers 0 to 16383.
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
    [MultiplePropertyAccessor(PropertyAccessorType.Latest, InformationElementDimensionIdentity.NetworkAndTime)]
    [Description(IE.TdscdmaScannedUarfcn)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<short?[]>))]
    
    public sealed partial class TdscdmaScannedUarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaScannedUarfcnDescriptor OneAndOnlyInstance = new TdscdmaScannedUarfcnDescriptor();

        public static TdscdmaScannedUarfcnDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // A contract that is not of the short?[] type named in the attribute throws
            // InvalidCastException here.
            return new TdscdmaScannedUarfcn((InformationElementContract<short?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // These limits are repeated in OnPrepareUnit and the two must stay equal.
            this.Add(Unit.None, 0, 16383, UnitOptions.HasNativeNumeric);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 16383);
        }
    } 
}
