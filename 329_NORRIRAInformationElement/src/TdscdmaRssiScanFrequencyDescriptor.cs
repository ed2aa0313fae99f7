/*
 * Describes the TD-SCDMA scan-frequency element as double values in frequency units, with a
 * double?[] contract and a Get accessor over the band indicator dimension; it registers the units,
 * sets each unit's displayed range to the 0 to 6000 MHz span expressed in that unit, and converts
 * values between units through Frequency.
 */
using System.Globalization;
using System.Windows.Media;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.RadioInformation)]
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [Description(InformationElementIdentity.TdscdmaRssiScanFrequency)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.CellFrequencyBandIndicator)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class TdscdmaRssiScanFrequencyDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaRssiScanFrequencyDescriptor OneAndOnlyInstance;

        public static TdscdmaRssiScanFrequencyDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Expects the double?[] contract named in ContractType; any other contract type fails
            // the cast.
            return new TdscdmaRssiScanFrequency((InformationElementContract<double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Megahertz is the preferred unit with bounds 0 to 6000; the other units are added
            // here without bounds.
            Add(Unit.Megahertz, 0, 6000, UnitOptions.Optimal);
            Add(Unit.Hertz);
            Add(Unit.Kilohertz);
            Add(Unit.Gigahertz);
            Add(Unit.Terahertz);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            var min = new Frequency(0, Unit.Megahertz);
            var max = new Frequency(6000, Unit.Megahertz);

            // Converts both limits into the target unit, e.g. Gigahertz gives 0 to 6 and Kilohertz
            // gives 0 to 6,000,000.
            var minValue = min.ToDouble(unitDescriptor.Unit);
            var maxValue = max.ToDouble(unitDescriptor.Unit);

            // A unit Frequency cannot express yields null and stops preparation with an
            // ArgumentException naming that unit.
            if (null == minValue || null == maxValue)
                throw new System.ArgumentException(string.Format(CultureInfo.InvariantCulture, UIResources.UnitDomainError, unitDescriptor.Unit));

            unitDescriptor.ValueRange.Set(minValue.Value, maxValue.Value, Colors.Green);
        }

        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            newValue = 0;
            var converted = false;

            var value = new Frequency(sourceValue, sourceUnit);
            var convertedValue = value.ToDouble(newUnit);
            // A failed conversion returns false with newValue left at 0; e.g. 2010 MHz to
            // Kilohertz returns true with 2,010,000.
            if (null == convertedValue)
                return converted;

            converted = true;
            newValue = convertedValue.Value;

            return converted;
        }

        static TdscdmaRssiScanFrequencyDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaRssiScanFrequencyDescriptor();
        }
    }
}
