namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    
    using NORRIRA.DataModel;
    
    [Serializable]
    public sealed class GsmSignalStrength : BusinessEntity<GsmSignalStrength>, ICloneable<GsmSignalStrength>
    {
        /// <summary>
        ///     Offset between the received level and the signal strength in dBm.
        /// </summary>
        private const short RxLevOffset = 111;

        /// <summary>
        ///     Minimum received level.
        /// </summary>
        private const short MinRxLev = -16;

        /// <summary>
        ///     Maximum received level.
        /// </summary>
        private const short MaxRxLev = 110;

        /// <summary>
        ///     Minimum signal strength.
        /// </summary>
        private const short MinDbmSignalStrength = -127;

        /// <summary>
        ///     Maximum signal strength.
        /// </summary>
        private const short MaxDbmSignalStrength = -1;
        
        private const short InvalidSignalStrengthValue = Int16.MinValue;
        
        private readonly Double signalStrength;

        private readonly bool isValid;
        
        private static readonly GsmSignalStrength InvalidSignalStrengthObject;

        private static readonly List<Unit> SupportedUnitValues;

        public GsmSignalStrength Clone()
        {
            return new GsmSignalStrength(this.signalStrength);
        }
        
        public GsmSignalStrength(Double signalStrengthDecibelMilliwatt)
        {
            if (IsValidValue(signalStrengthDecibelMilliwatt))
            {
                this.signalStrength = signalStrengthDecibelMilliwatt;
                this.isValid = true;
            }
            else
            {
                this.signalStrength = InvalidSignalStrengthValue;
                this.isValid = false;
            }
        }

        public GsmSignalStrength(Int16 signalStrength, Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException(
                    "unit", NORRIRA.Business.Properties.Resources.GsmSignalStrengthOnlySupportsUnit);
            }

            if (IsValidValue(signalStrength, unit))
            {
                this.isValid = true;

                if (unit == Unit.dBm)
                {
                    this.signalStrength = signalStrength;

                    return;
                }

                this.signalStrength = signalStrength - RxLevOffset;

                return;
            }

            this.signalStrength = InvalidSignalStrengthValue;
            this.isValid = false;
        }

        public static IEnumerable<Unit> SupportedUnits
        {
            get
            {
                return SupportedUnitValues;
            }
        }

        /// <summary>
        ///     Determines whether the specified value is within the acceptable
        ///     range of signal strength values in dBm.
        /// </summary>
        /// <param name="signalStrength">
        ///     The signal strength value to validate.
        /// </param>
        /// <returns>
        ///     True if the value is within acceptable range, otherwise false.
        /// </returns>
        public static bool IsValidValue(Double signalStrength)
        {
            return signalStrength >= MinDbmSignalStrength && signalStrength <= MaxDbmSignalStrength;
        }

        /// <summary>
        ///     Determines whether the specified value is within the acceptable
        ///     range of signal strength values.
        /// </summary>
        /// <param name="signalStrength">
        ///     The signal strength value to validate.
        /// </param>
        /// <param name="unit">
        ///     The unit in which <paramref name="signalStrength"/> is expressed.
        ///     Defaults to <see cref="Unit.RxLev"/>.
        /// </param>
        /// <returns>
        ///     True if the value is within acceptable range, otherwise false.
        /// </returns>
        public static bool IsValidValue(short signalStrength, Unit unit = Unit.RxLev)
        {
            if (unit == Unit.dBm)
            {
                return IsValidValue(signalStrength);
            }

            if (signalStrength <  MinRxLev)
            {
                return false;
            }

            return signalStrength <= MaxRxLev;
        }

        public static GsmSignalStrength MinValue
        {
            get
            {
                return new GsmSignalStrength(MinDbmSignalStrength, Unit.dBm);
            }
        }

        public static GsmSignalStrength MaxValue
        {
            get
            {
                return new GsmSignalStrength(MaxDbmSignalStrength, Unit.dBm);
            }
        }

        public static GsmSignalStrength InvalidValue
        {
            get
            {
                return InvalidSignalStrengthObject;
            }
        }

        /// <summary>
        ///     Indicates whether this instance is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        /// <summary>
        ///     Returns the value of the (valid) signal strength as a 16-bit signed integer.
        /// </summary>
        /// <param name="unit">
        ///     The unit type.
        /// </param>
        /// <returns>
        ///     The integer value of the signal strength in <paramref name="unit"/>
        ///     if valid, otherwise null.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     <paramref name="unit"/> is not one of <see cref="SupportedUnits"/>.
        /// </exception>
        public Int16? ToInt16(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit");
            }

            if (!IsValid)
            {
                return null;
            }

            Double value = unit == Unit.dBm ? this.signalStrength : this.signalStrength + RxLevOffset;
            return (Int16) Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        ///     Returns the value of the (valid) signal strength as a double-precision
        ///     floating point number.
        /// </summary>
        /// <param name="unit">
        ///     The unit type.
        /// </param>
        /// <returns>
        ///     The double value of the signal strength in <paramref name="unit"/>
        ///     if valid, otherwise null.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     <paramref name="unit"/> is not one of <see cref="SupportedUnits"/>.
        /// </exception>
        public Double? ToDouble(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException("unit");
            }

            if (!IsValid)
            {
                return null;
            }

            return unit == Unit.dBm ? this.signalStrength : this.signalStrength + RxLevOffset;
        }
        
        public override int GetHashCode()
        {
            return this.signalStrength.GetHashCode();
        }
        
        public override string ToString()
        {
            return this.ToString(Unit.dBm);
        }

        /// <summary>
        ///     Returns the string representation of GSM signal strength.
        /// </summary>
        /// <param name="unit">
        ///     The unit type.
        /// </param>
        /// <returns>
        ///     The string representation of GSM signal strength.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     <paramref name="unit"/> is not one of <see cref="SupportedUnits"/>.
        /// </exception>
        public string ToString(Unit unit)
        {
            if (!IsSupportedUnit(unit))
            {
                throw new ArgumentOutOfRangeException(
                    "unit", NORRIRA.Business.Properties.Resources.GsmSignalStrengthOnlySupportsUnit);
            }

            if (unit == Unit.dBm)
            {
                return this.IsValid ? string.Format(CultureInfo.InvariantCulture, "{0:0}", ToDouble(unit)) : string.Empty;
            }

            return this.IsValid ? string.Format(CultureInfo.InvariantCulture, "{0}", ToInt16(unit)) : string.Empty;
        }

        /// <summary>
        ///     Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="other">
        ///     An object to compare with this instance.
        /// </param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared.
        /// The return value has the following meanings: Value Meaning Less than zero
        /// This instance is less than <paramref name="other"/>.
        /// </returns>
        protected override int OnCompareTo(GsmSignalStrength other)
        {
            if (other == null)
            {
                return 1;
            }
            
            return this.signalStrength.CompareTo(other.signalStrength);
        }

        private GsmSignalStrength()
        {
            this.signalStrength = InvalidSignalStrengthValue;
        }
        
        private static bool IsSupportedUnit(Unit unit)
        {
            return SupportedUnitValues.Contains(unit);
        }
        
        static GsmSignalStrength()
        {
            InvalidSignalStrengthObject = new GsmSignalStrength();
            var units = new List<Unit>();
            units.Add(Unit.dBm);
            units.Add(Unit.RxLev);
            SupportedUnitValues = units;
        }
    }
}
