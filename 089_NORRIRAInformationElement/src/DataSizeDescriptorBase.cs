using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// DataSize InformationElementDescriptor class
    /// </summary>
    public abstract class DataSizeDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description</param>
        protected DataSizeDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Bit, 
                DataSize.MinValue.ToDouble(Unit.Bit).GetValueOrDefault(0.0D), 
                DataSize.MaxValue.ToDouble(Unit.Bit).GetValueOrDefault(Double.MaxValue), 
                UnitOptions.MetricPrefixes);
            Add(Unit.Kilobit);
            Add(Unit.Megabit);
            Add(Unit.Gigabit);
            Add(Unit.Terabit);

            Add(Unit.Byte);
            Add(Unit.Kilobyte);
            Add(Unit.Megabyte);
            Add(Unit.Gigabyte);
            Add(Unit.Terabyte);
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            UnitDescriptor<double> unit = unitDescriptor;
            unit.ValueRange.Set(
                DataSize.MinValue.ToDouble(unitDescriptor.Unit).GetValueOrDefault(0.0D), 
                DataSize.MaxValue.ToDouble(unitDescriptor.Unit).GetValueOrDefault(Double.MaxValue), 
                System.Windows.Media.Colors.Green);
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

            DataSize dataSize = new DataSize(sourceValue, sourceUnit);
            double? newValueTry = dataSize.ToDouble(newUnit);

            if (newValueTry != null)
            {
                newValue = newValueTry.Value;
                convertable = true;
            }

            return convertable;
        }
    }
}
