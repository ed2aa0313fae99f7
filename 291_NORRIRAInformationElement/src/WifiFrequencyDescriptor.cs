/*
 * Describes the Wi-Fi frequency information element. The contract carries a nullable Double array,
 * and the element is read through a value accessor. Five frequency units are offered, and
 * megahertz is the default and preferred unit, bounded to 2412.0 through 5825.0. Unit conversion
 * is handed to the Frequency type, and a failed conversion is reported through the return value.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [Description(InformationElementIdentity.WifiFrequency)]
    [MiscCategory(MiscCategory.Measurement)]
    [RadioTechnology(RadioTechnology.Wifi)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.Measurement)]
    public sealed partial class WifiFrequencyDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// Created once and returned by Instance.
        /// </summary>
        static readonly WifiFrequencyDescriptor OneAndOnlyInstance = new WifiFrequencyDescriptor();

        public static WifiFrequencyDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException unless the contract is
            // InformationElementContract<Double?[]>.
            return new WifiFrequency((InformationElementContract<Double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Hertz and kilohertz are added without bounds or options, as are gigahertz and
            // terahertz below.
            this.Add(Unit.Hertz);
            this.Add(Unit.Kilohertz);

            // Only megahertz gets bounds and the Default and Preferred flags, so plain numbers on
            // this element are read on the megahertz scale.
            this.Add(Unit.Megahertz, 2412.0, 5825.0, UnitOptions.Default | UnitOptions.Preferred);

            this.Add(Unit.Gigahertz);
            this.Add(Unit.Terahertz);
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<Double> unitDescriptor)
        {
            // These numbers are set on every unit descriptor passed in, without checking which
            // unit it describes.
            unitDescriptor.ValueRange.Set(2412.0, 5825.0);
        }

        protected override Boolean OnConvertUnit(Double sourceValue, Unit sourceUnit, Unit newUnit, out Double newValue)
        {
            // Starts as false and 0.0, so the out parameter is assigned even when the conversion
            // fails.
            var success = false;
            newValue = 0.0;

            // The source number is wrapped together with its unit, so Frequency does the scaling
            // to newUnit.
            var frequency = new Frequency(sourceValue, sourceUnit);
            var convertedFrequency = frequency.ToDouble(newUnit);

            if (convertedFrequency != null)
            {
                newValue = convertedFrequency.Value;
                success = true;
            }

            return success;
        }
    }

}
