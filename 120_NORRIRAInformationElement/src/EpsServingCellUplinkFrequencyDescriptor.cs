/*
 * Describes the EPS serving cell uplink frequency element and converts its values between
 * frequency units. OnAddUnits registers the units, OnPrepareUnit sets their value range, and
 * OnConvertUnit hands the arithmetic to Frequency. The static constructor creates one descriptor,
 * which is shared through Instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EpsServingCellUplinkFrequency)]
    [RadioTechnology(RadioTechnology.EpsCell)]
    [MiscCategory(MiscCategory.Cell)]
    [SinglePropertyAccessor(PropertyAccessorType.Column)]
    [Group(GroupCategory.Frequency)]
    public sealed partial class EpsServingCellUplinkFrequencyDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Private Static Fields

        private static readonly EpsServingCellUplinkFrequencyDescriptor OneAndOnlyInstance;

        #endregion

        #region Constructors

        static EpsServingCellUplinkFrequencyDescriptor()
        {
            OneAndOnlyInstance = new EpsServingCellUplinkFrequencyDescriptor();
        }

        #endregion

        #region Public Properties

        public static EpsServingCellUplinkFrequencyDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Methods

        protected override void OnAddUnits()
        {
            // Hertz is the only unit registered with explicit bounds and the HasValueRange flag.
            // The other three units use the Add defaults.
            this.Add(Unit.Hertz, 0.0, 1000000.0, UnitOptions.HasValueRange | UnitOptions.ShouldConvert);
            this.Add(Unit.KiloHertz);
            this.Add(Unit.MegaHertz);
            this.Add(Unit.Channel);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The same range of 0 to 1000000 is set on every unit descriptor passed in, whatever
            // its unit.
            unitDescriptor.ValueRange.Set(0, 1000000);
        }

        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            // Starts as a failure with newValue at 0, so any path that does not reach the
            // assignment below reports false.
            bool successfulConversion = false;
            newValue = 0;

            // An ArgumentException from building or converting the Frequency is swallowed and
            // reported as false. Other exceptions still propagate.
            try
            {
                var frequency = new Frequency(sourceValue, sourceUnit);
                var convertedValue = frequency.ToDouble(newUnit);

                if (convertedValue.HasValue)
                {
                    newValue = convertedValue.Value;
                    successfulConversion = true;
                }
            }
            catch (ArgumentException)
            {
            }

            return successfulConversion;
        }

        #endregion
    }
}
