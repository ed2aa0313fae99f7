/*
 * Describes GSM downlink receive quality, with RxQuality0 as the visible integer unit and bit
 * error rate as the alternative, converting between them through
 * GsmRxQuality.TransformBetweenUnits. The band limits are computed once by the static constructor
 * before any instance is used, and OnPrepareUnit then splits the scale into four coloured bands.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Base class for Descriptors of the GSM Downlink Receive Quality
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    public abstract class GsmRxQualityDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        private const double Qual0 = 0.0;
        /// <summary>
        /// These limits are filled by the static constructor rather than declared as constants
        /// because they come from a method call; Qual0 alone is a compile-time constant.
        /// </summary>
        private static readonly double Qual1;
        private static readonly double Qual3;
        private static readonly double Qual5;
        private static readonly double Qual7;

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmRxQualityDescriptorBase"/> class.
        /// </summary>
        /// <param name="longDescription">The long description.</param>
        protected GsmRxQualityDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <inheritdoc />
        protected sealed override void OnAddUnits()
        {
            // The RxQuality0 range runs from Qual0 to Qual7, which relies on the static
            // constructor having already run; the runtime ensures that before any instance code
            // executes.
            this.Add(Unit.RxQuality0, Qual0, Qual7, UnitOptions.IntegerValue | UnitOptions.Visible);
            this.Add(Unit.BitErrorRate);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The four bands meet end to end: green from Qual0 to Qual1, yellow-green to Qual3,
            // yellow to Qual5 and red to Qual7.
            unitDescriptor.ValueRange.AddSubRange(Qual0, Qual1, NorriraStrings.GsmRxQualityDescriptorGreenRange, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(Qual1, Qual3, NorriraStrings.GsmRxQualityDescriptorGreenRange, Colors.YellowGreen);
            unitDescriptor.ValueRange.AddSubRange(Qual3, Qual5, NorriraStrings.GsmRxQualityDescriptorGreenRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(Qual5, Qual7, NorriraStrings.GsmRxQualityDescriptorRedRange, Colors.Red);
        }

        /// <inheritdoc />
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            bool convertOk = false;
            newValue = 0.0;

            try
            {
                // An ArgumentOutOfRangeException from the transformation becomes a false result
                // with newValue left at 0.0; any other exception propagates to the caller.
                newValue = GsmRxQuality.TransformBetweenUnits(sourceValue, sourceUnit, newUnit);
                convertOk = true;
            }
            catch (ArgumentOutOfRangeException)
            {
                // Conversion not possible for an unknown unit, reported through the return value
            }

            return convertOk;
        }

        static GsmRxQualityDescriptorBase()
        {
            // Each limit converts a fixed number from BitErrorRate into RxQuality0; if a
            // transformation throws here, the type fails to initialize and every later use of it
            // raises TypeInitializationException.
            Qual1 = GsmRxQuality.TransformBetweenUnits(1.0, Unit.BitErrorRate, Unit.RxQuality0);
            Qual3 = GsmRxQuality.TransformBetweenUnits(3.0, Unit.BitErrorRate, Unit.RxQuality0);
            Qual5 = GsmRxQuality.TransformBetweenUnits(5.0, Unit.BitErrorRate, Unit.RxQuality0);
            Qual7 = GsmRxQuality.TransformBetweenUnits(7.0, Unit.BitErrorRate, Unit.RxQuality0);
        }
    }
}
