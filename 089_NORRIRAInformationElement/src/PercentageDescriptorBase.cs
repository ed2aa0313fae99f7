using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Percentage InformationElementDescriptor class
    /// </summary>
    [global::System.CLSCompliant(true)]
    public abstract class PercentageDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        private bool childClassHandlesUnitConversion;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description, if different from short name</param>
        protected PercentageDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        // The form 239's HSPA descriptors are made with (no long description).
        protected PercentageDescriptorBase()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            // The minimum value 0 will be used, irrespectively of the Unit,
            // so we don't need to worry about this being correct for fraction or unitless
            Add(Unit.Fraction);
            Add(Unit.Percent, 0.0D, 100.0D, UnitOptions.MetricPrefixes);

            // Assume the child class handles conversion; the base AddAdditionalUnits resets this flag
            childClassHandlesUnitConversion = true;

            // Give the possibility for child class to add more units
            AddAdditionalUnits();
        }

        /// <summary>
        /// Give child class the possibility to add more units
        /// </summary>
        protected virtual void AddAdditionalUnits()
        {
            // By default childClassHandlesUnitConversion is set to false
            // Child class is not forced to call base method, this way
            childClassHandlesUnitConversion = false;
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
            newValue = 0;
            bool result = false;

            if (!childClassHandlesUnitConversion)
            {
                try
                {
                    // Convert sourceValue into raw Fraction
                    double rawValue = ConvertToRaw(sourceValue, sourceUnit);

                    // Convert raw Fraction into newValue, according to our newUnit
                    newValue = ConvertFromRaw(rawValue, newUnit);

                    // OK!
                    result = true;
                }
                catch (ArgumentException)
                {
                    // Not that important, just return false
                }
            }

            return result;
        }

        private static double ConvertToRaw(double value, Unit unit)
        {
            switch (unit)
            {
                case Unit.Fraction:
                    return value;

                case Unit.Percent:
                    return value / 100;

                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.InvariantCulture, "Unhandled Unit '{0}'.", unit));
            }
        }

        private static double ConvertFromRaw(double value, Unit unit)
        {
            switch (unit)
            {
                case Unit.Fraction:
                    return value;

                case Unit.Percent:
                    return value * 100;

                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.InvariantCulture, "Unhandled Unit '{0}'.", unit));
            }
        }
    }
}
