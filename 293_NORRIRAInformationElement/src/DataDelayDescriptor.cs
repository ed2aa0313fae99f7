/*
 * Abstract base for delay descriptors whose values are doubles. A subclass supplies its
 * description and a maximum in milliseconds. That maximum bounds the millisecond unit and the
 * green value range. Conversions between the registered units go through Duration.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    #region DataDelayDescriptor

    [MeasurementCategory(MeasurementCategory.All)]
    [MiscCategory(MiscCategory.Mobile)]
    public abstract class DataDelayDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Upper bound in milliseconds, fixed at construction; the lower bound used with it is
        /// always 0.
        /// </summary>
        private readonly double upperLimitMilliseconds;

        protected DataDelayDescriptor(string longDescription, double maxMilliseconds)
            : base(longDescription)
        {
            this.upperLimitMilliseconds = maxMilliseconds;
        }

        protected sealed override void OnAddUnits()
        {
            // Milliseconds is the preferred unit and a conversion target, bounded 0 to the limit;
            // second and MinSecond are added without options or a range.
            this.Add(Unit.MilliSecond, 0.0f, upperLimitMilliseconds, UnitOptions.Preferred | UnitOptions.ConvertTo);
            this.Add(Unit.Second);
            this.Add(Unit.MinSecond);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Applies the range 0 to the limit, in green, to the unit descriptor passed in.
            unitDescriptor.ValueRange.Set(0.0f, upperLimitMilliseconds, Colors.Green);
        }

        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            bool success = false;
            newValue = 0;

            Duration value = new Duration(sourceValue, sourceUnit);

            double? newDuration = value.ToDouble(newUnit);

            if (newDuration != null)
            {
                newValue = newDuration.Value;
                success = true;
            }
            return success;
        }
    }
    #endregion
}
