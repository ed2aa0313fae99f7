using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represent a descriptor dealing Rates, applicable f.ex. to Throuhgput types.
    /// </summary>
    [global::System.CLSCompliant(true)]
    public abstract class RateDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description, if different from short name</param>
        protected RateDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.KilobitPerSec);
            Add(Unit.MegabitPerSec);
            Add(Unit.BitPerSec, 0.0, Rate.MaxValue.ToDouble(Unit.BitPerSec).GetValueOrDefault(Double.MaxValue), UnitOptions.MetricPrefixes);
            Add(Unit.KiloBytePerSec);
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, Rate.MaxValue.ToDouble(unitDescriptor.Unit).GetValueOrDefault(Double.MaxValue), System.Windows.Media.Colors.Green);
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="sourceValue">Input value to convert from</param>
        /// <param name="sourceUnit">Unit for input value</param>
        /// <param name="newUnit">Unit to convert to</param>
        /// <param name="newValue">Resulting value after convertion</param>
        /// <returns>True if converted, False otherwise</returns>
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            bool convertable = false;
            newValue = 0;

            Rate rate = new Rate(sourceValue, sourceUnit);
            double? newValueTry = rate.ToDouble(newUnit);

            if (newValueTry != null)
            {
                newValue = newValueTry.Value;
                convertable = true;
            }

            return convertable;
        }
    }
}
