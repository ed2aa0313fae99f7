namespace NORRIRA.InformationElement.DescriptorBaseClasses
{
    using System;
    using System.Windows.Media;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Base class for distance descriptors.
    /// </summary>
    public abstract class DistanceDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        private readonly Distance maxDistance;

        /// <summary>
        /// Initializes a new instance of the <see cref="DistanceDescriptorBase"/> class.
        /// </summary>
        /// <param name="longDescription">The long description.</param>
        /// <param name="maxDistance">The maximum default range for distances.</param>
        protected DistanceDescriptorBase(string longDescription, Distance maxDistance)
            : base(longDescription)
        {
            this.maxDistance = Distance.MaxValue;
            this.maxDistance = maxDistance;
        }

        // The form 239's HSPA serving cell distance descriptor is made with (no long description).
        protected DistanceDescriptorBase()
            : this(string.Empty, Distance.MaxValue)
        {
        }

        /// <inheritdoc />
        protected sealed override void OnAddUnits()
        {
            // Note that we can not rely in Distance.MaxValue.Meters here
            // because we risk to overflow when conversion to centimeters are done.
            this.Add(Unit.Meters, 0.0, this.maxDistance.Meters ?? Double.MaxValue, UnitOptions.IntegerValue | UnitOptions.Visible);
            this.Add(Unit.Feet);
            this.Add(Unit.Kilometers);
            this.Add(Unit.Centimeters);
            this.Add(Unit.Miles);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, this.maxDistance.Meters ?? Double.MaxValue, Colors.Green);
        }

        /// <inheritdoc />
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            bool convertOk = false;
            newValue = 0.0;

            Distance distance = new Distance(sourceValue, sourceUnit);
            Nullable<double> newDistance = distance.ToDouble(newUnit);
            if (newDistance.HasValue)
            {
                newValue = newDistance.Value;
                convertOk = true;
            }

            return convertOk;
        }
    }
}
