/*
 * Describes the scanned WCDMA best Uarfcn as a short per scanning channel. It rebuilds
 * WcdmaScannedBestUarfcn elements from contracts holding nullable short arrays and gives the
 * single default unit and its value range the bounds 410 to 10840.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScannedBestSschUarfcnValue)]
    [MultiplePropertyAccessor(PropertyAccessorType.Name, InformationElementDimensionIdentity.ScanningChannelList)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    public sealed partial class WcdmaScannedBestUarfcnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly WcdmaScannedBestUarfcnDescriptor OneAndOnlyInstance = new WcdmaScannedBestUarfcnDescriptor();
        public static WcdmaScannedBestUarfcnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The contract must be an InformationElementContract<short?[]>, as the ContractType
            // attribute declares; any other type makes the cast throw InvalidCastException.
            return new WcdmaScannedBestUarfcn((InformationElementContract<short?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Both bounds fit in a short, whose maximum is 32767, so the int literals convert
            // without loss. OnPrepareUnit repeats the same bounds with explicit casts.
            Add(Unit.Default, 410, 10840, UnitOptions.PreferredValue | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((short)410, (short)10840);
        }
    }
}
