/*
 * Gives throughput descriptors a shared set of units with Mbit/s as the visible integer unit, a
 * red-to-green scale split at a fixed ceiling, and value conversion through the Throughput type.
 * OnPrepareUnit keeps an already set upper limit when it is high enough and otherwise falls back
 * to the largest throughput expressible in the unit.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Base class with common behaviour for Throughput Descriptors.
    /// </summary>
    [CLSCompliant(true)]
    public abstract class ThroughputDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The 5.0 boundary is applied as a plain number in whatever unit a descriptor uses, so it
        /// means 5 Mbit/s for Mbit/s but 5 bit/s for bit/s.
        /// </summary>
        private const double LowestRangeCeiling = 5.0;

        /// <summary>
        /// Initializes a new instance of the <see cref="ThroughputDescriptorBase"/> class.
        /// </summary>
        /// <param name="longDescription">The long description.</param>
        protected ThroughputDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        // The form 239's HSPA descriptors are made with (no long description).
        protected ThroughputDescriptorBase()
            : this(string.Empty)
        {
        }

        /// <inheritdoc />
        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.BitsPerSecond);
            this.Add(Unit.KbitsPerSecond);
            // Only Mbit/s is bounded, from zero to Throughput.MaxValue in Mbit/s, or
            // Double.MaxValue when that has no value.
            this.Add(Unit.MbitsPerSecond, 0.0, Throughput.MaxValue.ToDouble(Unit.MbitsPerSecond) ?? Double.MaxValue, UnitOptions.IntegerValue | UnitOptions.Visible);
            this.Add(Unit.ThroughputPercent);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // This holds Throughput.MaxValue in the descriptor's unit and supplies the default
            // upper limit, or Double.MaxValue when it cannot be converted.
            Nullable<double> min = Throughput.MaxValue.ToDouble(unitDescriptor.Unit);
            double max = !min.HasValue ? Double.MaxValue : min.Value;
            // An existing range whose Max is at least 5 is kept: with Max 100 the scale becomes 0
            // to 100, red 0 to 5 and green 5 to 100; with Max 3 the default upper limit is used,
            // so the green band never starts above its end.
            if (unitDescriptor.ValueRange.HasValue && unitDescriptor.ValueRange.Max >= LowestRangeCeiling)
            {
                max = unitDescriptor.ValueRange.Max;
            }

            unitDescriptor.ValueRange.Set(0.0, max);
            unitDescriptor.ValueRange.AddSubRange(0.0, LowestRangeCeiling, NorriraStrings.ThroughputDescriptorRedRange, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(LowestRangeCeiling, max, NorriraStrings.ThroughputDescriptorGreenRange, Colors.Green);
        }

        /// <inheritdoc />
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            bool convertOk = false;
            newValue = 0.0;

            Throughput dataRate = new Throughput(sourceValue, sourceUnit);
            Nullable<double> newRsrp = dataRate.ToDouble(newUnit);
            if (newRsrp.HasValue)
            {
                newValue = newRsrp.Value;
                convertOk = true;
            }

            return convertOk;
        }
    }
}
