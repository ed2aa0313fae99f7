using System;
using System.Collections.Generic;
using System.Globalization;
using DataUnit = NORRIRA.DataModel.Unit;

namespace NORRIRA.Business
{
    public sealed class FrequencyOffset : BusinessEntity<FrequencyOffset>, NORRIRA.DataModel.ICloneable<FrequencyOffset>
    {
        /// <summary>
        /// Factor from each supported unit to hertz. It must list the same units as
        /// IsSupportedUnit, because conversions index it directly once that check passes.
        /// </summary>
        private static readonly Dictionary<DataUnit, double> ConversionFactor;

        static FrequencyOffset()
        {
            ConversionFactor = new Dictionary<DataUnit, double>
            {
                { DataUnit.Hertz, 1.0 },
                { DataUnit.KiloHertz, 1000.0 },
                { DataUnit.MegaHertz, 1000000.0 },
                { DataUnit.GigaHertz, 1000000000.0 },
                { DataUnit.TeraHertz, 1000000000000.0 }
            };

            // Built after the table is filled. The private constructor leaves the offset null,
            // which makes this instance the invalid value.
            InvalidFrequencyOffsetObject = new FrequencyOffset();
        }


        public FrequencyOffset Clone()
        {
            return new FrequencyOffset(this);
        }
    

        private FrequencyOffset()
        {

        }
        public FrequencyOffset(double value, DataUnit unit)
        {
            if (IsSupportedUnit(unit))
            {
                // Example: a value of 2.5 with KiloHertz stores 2500 hertz.
                frequencyOffsetInHertz = value * ConversionFactor[unit];
            }
            else
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(
                    CultureInfo.InvariantCulture, "The unit '{0}' is not supported", DataModel.ExtendsUnit.Name(unit)));
            }
        }

        public FrequencyOffset(FrequencyOffset source)
        {
            if (source != null)
            {
                // Copies the stored hertz, including null, so cloning the invalid instance gives
                // another invalid offset.
                frequencyOffsetInHertz = source.frequencyOffsetInHertz;
            }
            else
            {
                throw new ArgumentNullException("source");
            }
        }

        private static bool IsSupportedUnit(DataUnit unit)
        {
            bool bValid = false;

            switch (unit)
            {
                case DataUnit.Hertz:
                case DataUnit.KiloHertz:
                case DataUnit.MegaHertz:
                case DataUnit.GigaHertz:
                case DataUnit.TeraHertz:
                    bValid = true;
                    break;
            }

            return bValid;
        }

        /// <summary>
        /// true if the entity holds a valid reading; false if the entity contains an invalid value
        /// </summary>
        public bool IsValid
        { get { return frequencyOffsetInHertz.HasValue; } }

        /// <summary>
        /// Represents an invalid frequency offset
        /// </summary>
        public static FrequencyOffset InvalidValue
        {
            get { return InvalidFrequencyOffsetObject; }
        }

        private readonly double? frequencyOffsetInHertz;
        private static readonly FrequencyOffset InvalidFrequencyOffsetObject;

        public override int GetHashCode()
        {
            return frequencyOffsetInHertz.GetHashCode();
        }

        /// <summary>
        /// Hide ToString() to prevent unintentional usage
        /// </summary>
        [Obsolete("Use ToString(Unit) instead", true)]
        public new string ToString()
        {
            // Because this is marked obsolete as an error, calls on a FrequencyOffset reference
            // fail to compile. Calls through object or a base type still reach the inherited
            // ToString, since this method only hides it.
            return null;
        }

        public string ToString(DataUnit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(
                    CultureInfo.InvariantCulture, "Unsupported unit: {0}", DataModel.ExtendsUnit.Name(unit)));
            }
            
            return IsValid ? string.Format(CultureInfo.InvariantCulture, "{0}", ToDouble(unit)) : string.Empty;
        }

        public double? ToDouble(DataUnit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(
                    CultureInfo.InvariantCulture, "The unit '{0}' is not supported", DataModel.ExtendsUnit.Name(unit)));
            }

            // Example: 2500 hertz read in MegaHertz gives 0.0025. An invalid offset returns null.
            return IsValid ? (frequencyOffsetInHertz/ConversionFactor[unit]) : default(double?);
        }

        /// <summary>
        /// Orders valid offsets by their hertz value. An invalid offset ranks below any valid one
        /// and equal to another invalid one.
        /// </summary>
        protected override int OnCompareTo(FrequencyOffset other)
        {
            if (frequencyOffsetInHertz.HasValue && other.frequencyOffsetInHertz.HasValue)
            {
                return frequencyOffsetInHertz.Value.CompareTo(other.frequencyOffsetInHertz.Value);
            }
            else if (!other.frequencyOffsetInHertz.HasValue)
            {
                // Always compares greater to Invalid Value
                return frequencyOffsetInHertz.HasValue ? 1 : 0;
            }

            return -1; // this is invalid
        }
    }
}
