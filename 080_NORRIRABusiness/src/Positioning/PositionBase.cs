using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// This class is used as the base class for representing different position classes. It can not be instantiated.
    /// </summary>
    /// <typeparam name="T">This class is the base class passed in as a generic type 
    /// parameter for the BusinessEntity class.</typeparam>
    public abstract class PositionBase<T> : BusinessEntity<T>, IPositionBase where T : class, IComparable
    {
        #region Private Constants
        private const double DegreesPerMeter = 0.000009;

        /// <summary>
        /// The minimum coordinate difference below which a call to CompareTo treats two coordinates as equal. 
        /// This is a class constant that takes care of small rounding differences to x, y, and/or
        /// z members of the PositionBase Class.
        /// </summary>
        private const double MinimumResolution = 0.000009;
        #endregion

        #region Private Members
        private static HashSet<Unit> validUnits;
        private readonly double x;
        private readonly double y;
        private readonly double z;
        private readonly Unit defaultUnit;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the X coordinate of the position. Returns double.NaN if
        /// coordinate is not valid.
        /// </summary>
        public double X { get { return x; } }
        /// <summary>
        /// Gets the Y coordinate of the position. Returns double.NaN if
        /// coordinate is not valid.
        /// </summary>
        public double Y { get { return y; } }

        /// <summary>
        /// Gets the Z coordinate of the position. Returns double.NaN if
        /// coordinate is not valid.
        /// </summary>
        public double Z { get { return z; } }

        /// <summary>
        /// Gets the the unit of measurement for X, Y, and Z parameters of this object.
        /// </summary>
        public Unit DefaultUnit
        {
            get
            {
                return defaultUnit;
            }
        }

        /// <summary>
        /// Gets an invalid coordinate.
        /// </summary>
        public static double InvalidCoordinate
        {
            get
            {
                return double.NaN;
            }
        }

        /// <summary>
        /// Gets whether the position is valid in the XY plane. If this returns false, two dimensional calculations
        /// performed with this position cannot be guaranteed to produce valid results.
        /// </summary>
        public bool ValidTwoDimensional
        {
            get
            {
                return IsValidCoordinate(X) && IsValidCoordinate(Y);
            }
        }

        /// <summary>
        /// Gets whether the position is valid in the XYZ plane. If this returns false, three dimensional calculations
        /// performed with this position cannot be guaranteed to produce valid results.
        /// </summary>
        public bool ValidThreeDimensional
        {
            get
            {
                return ValidTwoDimensional && IsValidCoordinate(Z);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Calculates the linear distance from the given position to this position.
        /// </summary>
        /// <param name="position">The position to calculate the distance between.</param>
        /// <returns>The distance between the two positions or Distance.InvalidValue if either position
        /// is not valid</returns>
        public Distance LinearDistance(PositionBase<T> position)
        {
            if (position == null)
            {
                throw new ArgumentNullException("position");
            }

            double deltaX = 0;
            double deltaY = 0;
            double deltaZ = 0;

            bool valid = false;

            if (this.ValidTwoDimensional && position.ValidTwoDimensional)
            {
                deltaX = this.X - position.X;
                deltaY = this.Y - position.Y;
                valid = true;
            }

            if (this.ValidThreeDimensional && position.ValidThreeDimensional)
            {
                deltaZ = this.Z - position.Z;
            }

            if (deltaX == 0 && deltaY == 0 && deltaZ == 0)
            {
                if (!valid)
                {
                    return Distance.InvalidValue;
                }
                return new Distance(0);
            }

            double val = Math.Sqrt((deltaX * deltaX) +
                (deltaY * deltaY) +
                (deltaZ * deltaZ));
            return new Distance(val);
        }

        /// <summary>
        /// Hashing function for this class
        /// </summary>
        /// <returns>A hash value for the object</returns>
        public override int GetHashCode() 
        {
            unchecked
            {
                int hash = X.GetHashCode();
                hash ^= Y.GetHashCode();
                hash ^= Z.GetHashCode();
                hash ^= DefaultUnit.GetHashCode();

                return hash;
            }
        }

        #endregion

        #region Constructor

        protected PositionBase(Unit unit, double x, double y, double z)
        {
            VerifyValidUnit(unit);
            this.defaultUnit = unit;
            this.x = x;
            this.y = y;
            this.z = z;
        }

        protected PositionBase(PositionBase<T> source)
        {
            this.defaultUnit = source.defaultUnit;
            this.x = source.x;
            this.y = source.y;
            this.z = source.z;
        }

        #endregion

        #region Protected Methods

        protected override int OnCompareTo(T other)
        {
            int retVal = 0;
            PositionBase<T> otherPosition = other as PositionBase<T>;
            if (otherPosition != null)
            {
                retVal = CompareDoubleWithTolerance(this.x, otherPosition.x, MinimumResolution);
                if (retVal == 0)
                {
                    retVal = CompareDoubleWithTolerance(this.y, otherPosition.y, MinimumResolution);
                    if (retVal == 0)
                    {
                        retVal = CompareDoubleWithTolerance(this.z, otherPosition.z, MinimumResolution);
                        if (retVal == 0)
                        {
                            retVal = this.defaultUnit.CompareTo(otherPosition.defaultUnit);
                            if (retVal == 0)
                            {
                                retVal = this.DoCompareTo(other);
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        protected abstract int DoCompareTo(T other);
        #endregion

        #region Private Helper Methods

        private static void VerifyValidUnit(Unit unit)
        {
            if (validUnits.Contains(unit))
            {
                return;
            }
            throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "The given unit '{0}' is invalid for a PositionBase object.", unit));
        }

        private static bool IsValidCoordinate(double coord)
        {
            return !double.IsNaN(coord);
        }

        /// <summary>
        /// Compares two values, treating them as equal when they differ by less than the tolerance.
        /// </summary>
        private static int CompareDoubleWithTolerance(double v1, double v2, double tolerance)
        {
            double absDiff = Math.Abs(v1 - v2);
            if (absDiff < tolerance)
            {
                return 0;
            }
            return v1.CompareTo(v2);
        }
        #endregion

        /// <summary>
        /// Creates the set of valid units.
        /// </summary>
        static PositionBase()
        {
            validUnits = new HashSet<Unit>();
            validUnits.Add(Unit.Pixels);
            validUnits.Add(Unit.DecimalDegrees);
        }
    }
}
