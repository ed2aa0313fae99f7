namespace NORRIRA.Business.Positioning
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;

    /// <summary>
    /// Class represents device reported 2D speed
    /// </summary>
    [Serializable]
    public class Speed : BusinessEntity<Speed>, ICloneable<Speed>
    {
        #region Fields
        private static double m_kmphScaleFactor = 1000.0 / 3600; // kilometers to meters, seconds per hour
        private static double m_mphScaleFactor = 1609.344 / 3600; // miles to meters [1 mile = 1609.344 m], seconds per hour
        private static double m_knotsScaleFactor = 1852.0 / 3600; // nautical [knots] to meters [1 nmi = 1852 m], seconds per hour
        private static string ValueFormat = "{0:F2}";
        private readonly Nullable<double> speed;
        private static readonly Speed m_invalid = new Speed();
        #endregion

        #region ICloneable<Speed> Members
        /// <summary>
        /// Returns a new Speed instance initialized with the values of the current instance
        /// </summary>
        /// <returns></returns>
        public Speed Clone()
        {
            return new Speed(this);
        }
        #endregion
        #region Static Interface & Members
        /// <summary>
        /// Instance representing known to undefined Speed
        /// </summary>
        public static Speed Invalid
        {
            get
            {
                return m_invalid.Clone();
            }
        }

        /// <summary>
        /// Minimal not negative value of speed
        /// </summary>
        public static Speed MinSpeed
        {
            get
            {
                return new Speed(0, Unit.MetersPerSecond);
            }
        }

        /// <summary>
        /// Maximum speed value
        /// </summary>
        public static Speed MaxSpeed
        {
            get 
            {
                return new Speed(100, Unit.MetersPerSecond); 
            }
        }

        #endregion

        /// <summary>
        /// Constructor for the Speed object
        /// </summary>
        /// <param name="value">Value to be assigned</param>
        /// <param name="unit">Unit of speed to use</param>
        public Speed(Double value, Unit unit)
        {
            if (!IsUnitValid(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "Invalid unit: {0}", unit.Name()));    
            }
            this.speed = ConvertFrom(value, unit);
        }

        /// <summary>
        /// Instance holding invalid speed value if asked
        /// </summary>
        public bool IsValid
        {
            get 
            {
                return this.speed.HasValue;
            }
        }

        ///<see cref="IComparable"/>
        public override int GetHashCode()
        {
            return this.MetersPerSecond.GetHashCode();
        }

        /// <summary>
        /// Generic function to get the speed in double with respect to a specified unit
        /// </summary>
        /// <param name="unit">The unit to get speed in</param>
        /// <returns>Speed in double</returns>
        public Nullable<Double> ToDouble(Unit unit)
        {
            if (!IsUnitValid(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "Invalid unit: {0}", unit.Name()));
            }
            return ConvertTo(this.speed, unit);
        }

        /// <summary>
        /// Instance representing speed value in meters per second if set
        /// </summary>
        public Nullable<Double> MetersPerSecond
        {
            get 
            {
                return this.speed;
            }
        }

        /// <summary>
        /// Instance representing speed value in kilometers per hour if set
        /// </summary>
        public Nullable<Double> KilometersPerHour
        {
            get { return ConvertTo(this.speed, Unit.KilometersPerHour); }
        }

        /// <summary>
        /// Instance representing speed value in knots (nautical miles per hour)
        /// </summary>
        public Nullable<Double> Knots
        {
            get { return ConvertTo(this.speed, Unit.Knots); }
        }

        /// <summary>
        /// Instance representing speed value in miles per hour if set
        /// </summary>
        public Nullable<Double> MilesPerHour
        {
            get { return ConvertTo(this.speed, Unit.MilesPerHour); }
        }
        /// <summary>
        /// Not supported; use ToString(Unit) instead
        /// </summary>
        [Obsolete("Use ToString(Unit) instead", true)]
        public new string ToString()
        {
            return null;
        }

        /// <summary>
        /// Retrieves the string representation of the speed or Empty if this is not valid
        /// </summary>
        /// <returns></returns>
        public string ToString(Unit unit)
        {
            if (!IsUnitValid(unit))
            {
                throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "Invalid unit: {0}", unit.Name()));
            }

            if (!IsValid)
            {
                return string.Empty;
            }
            return string.Format(CultureInfo.InvariantCulture, Speed.ValueFormat, ConvertTo(this.speed, unit));
        }

        /// <summary>
        /// Comparison operator to facilitate comparison between two speeds
        /// </summary>
        /// <param name="other">The speed to compare to</param>
        /// <returns>A negative value if the instance is smaller, a positive if it is larger, or zero if it is the same as the other.</returns>
        protected override int OnCompareTo(Speed other)
        {
            if (other == null)
            {
                return 1;
            }

            Nullable<double> a = this.speed;
            Nullable<double> b = other.speed;
            return a == null ? (b == null ? 0 : -1) : (b == null ? 1 : a.Value.CompareTo(b.Value));
        }

        #region Private Members
        private static Nullable<double> ConvertTo(Nullable<double> value, Unit unit)
        {
            Nullable<double> newvalue = null;
            if (value.HasValue)
            {
                newvalue = value.Value;
                switch (unit)
                {
                    case Unit.KilometersPerHour:
                        newvalue = value.Value / m_kmphScaleFactor;
                        break;
                    case Unit.Knots:
                        newvalue = value.Value / m_knotsScaleFactor;
                        break;
                    case Unit.MilesPerHour:
                        newvalue = value.Value / m_mphScaleFactor;
                        break;
                    default: break;
                }

            }
            return newvalue;
        }

        private static double ConvertFrom(double value, Unit unit)
        {
            double newvalue = value;
            switch (unit)
            {
                case Unit.KilometersPerHour:
                    newvalue = value * m_kmphScaleFactor;
                    break;
                case Unit.Knots:
                    newvalue = value * m_knotsScaleFactor;
                    break;
                case Unit.MilesPerHour:
                    newvalue = value * m_mphScaleFactor;
                    break;
                default: break;
            }
            return newvalue;
        }

        private static bool IsUnitValid(Unit unit)
        {
            bool valid = false;
            switch (unit)
            {
                case Unit.MetersPerSecond:
                case Unit.KilometersPerHour:
                case Unit.MilesPerHour:
                case Unit.Knots:
                    valid = true;
                    break;
                default:
                    break;
            }

            return valid;
        }

        #endregion
        /// <summary>
        /// Creates an empty instance
        /// </summary>
        private Speed()
        { }

        private Speed(Speed source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.speed = source.speed;
        }
    }
}
