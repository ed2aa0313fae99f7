/*
 * Represents a non-negative length: the constructor rejects negative input but lets a null value
 * through, and the shared invalid instance relies on that. A surrogate type is named for its
 * serialization. The static constructor builds the shared invalid and zero-meter instances. The
 * bounds are built fresh on each read in the default unit, and comparison and unit reads pass to
 * the length base.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business.Positioning
{
    [Serializable]
    [Surrogate( typeof( DistanceSurrogate ) )]
    public class Distance : MeasureOfLength, IComparable<Distance>
    {
        #region Attributes
        private static readonly Distance InvalidDistance;
        private static readonly Distance ZeroMeterDistance;
        #endregion
        #region Operations

        public int CompareTo( Distance other )
        {
            return base.CompareTo( other );
        }

        public Distance( double? meters )
            : this( meters, Unit.Meter )
        {
        }

        public Distance( double? value, Unit unit )
            : base( value, unit )
        {
            // Null compares false under lifted comparison, so null passes the check. The check
            // runs on the value in the given unit after the base constructor, e.g. -1 throws.
            if( value < 0 )
            {
                throw new ArgumentOutOfRangeException( "value", "Distance can not be smaller than '0'." );
            }
        }
        #endregion
        #region Properties
        public static Distance InvalidValue
        {
            get
            {
                return InvalidDistance;
            }
        }
        public static Distance ZeroValue
        {
            get
            {
                return ZeroMeterDistance;
            }
        }
        public static Distance MinValue
        {
            get
            {
                return new Distance( 0, MeasureOfLength.DefaultUnit );
            }
        }
        public static Distance MaxValue
        {
            get
            {
                return new Distance( double.MaxValue, MeasureOfLength.DefaultUnit );
            }

        }
        #endregion

        #region Methods
        public double? GetDistance( Unit unit )
        {
            return GetMeasure( unit );
        }
        #endregion
        #region Constructors
        static Distance()
        {
            ZeroMeterDistance = new Distance( 0, Unit.Meter );
            InvalidDistance = new Distance( null, Unit.Meter );
        }
        #endregion
    }
}
