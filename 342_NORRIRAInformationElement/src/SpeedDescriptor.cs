/*
 * Describes the Speed information element through a single shared instance. It lists the supported
 * units, sets the valid value range with coloured sub-bands for display, converts values between
 * units, and rebuilds Speed elements from contracts. The contract type declared on the class
 * matches the cast in FromContract.
 */
using System.Windows.Media;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.Speed)]
    [MeasurementCategory(MeasurementCategory.Data)]
    [SinglePropertyAccessor(PropertyAccessorType.Universal)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class SpeedDescriptor : ConcreteInformationElementDescriptor<double>
    {
        static SpeedDescriptor()
        {
            // Creating the instance in the static constructor means Instance always returns the
            // same object.
            MInstance = new SpeedDescriptor();
        }
     
        static readonly SpeedDescriptor MInstance;

		public static SpeedDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // Centimetres per second is the SI unit here, the same unit Speed.ToContract writes
            // into contracts.
            base.Add(Unit.CentimetersPerSecond, UnitOptions.SiUnit);
            base.Add(Unit.KilometersPerHour, UnitOptions.ConvertedUnit);
            base.Add(Unit.MilesPerHour);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Both bounds come from the business Speed limits, given in metres per second.
            double min = global::NORRIRA.Business.Positioning.Speed.MinSpeed.MetersPerSecond.Value;
            double max = global::NORRIRA.Business.Positioning.Speed.MaxSpeed.MetersPerSecond.Value;

            unitDescriptor.ValueRange.Set(min, max);
            // The band edges are 14 and 28 m/s, about 50 and 100 km/h, as the labels state. For
            // example, 20 m/s falls in the second, light-green band.
            unitDescriptor.ValueRange.AddSubRange(min, 14, "up to 50 km/h (13.9 m/s)", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(14, 28, "up to 100 km/h (27.8 m/s)", Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(28, max, "over 100 km/h (27.8 m/s)", Colors.Yellow);
        }

        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            var result = false;
            newValue = 0;

            // A Speed is built from the source value and unit and then asked for the target unit.
            // If it returns null, the method returns false and leaves newValue at 0.
            var speed = new global::NORRIRA.Business.Positioning.Speed(sourceValue, sourceUnit);
            var value = speed.ToDouble(newUnit);
            if (value != null)
            {
                newValue = value.Value;
                result = true;
            }

            return result;
        }

        protected override global::NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if the contract is not an
            // InformationElementContract<double?>.
            return new Speed((InformationElementContract<double?>)informationElementContract);
        }
    }
}
