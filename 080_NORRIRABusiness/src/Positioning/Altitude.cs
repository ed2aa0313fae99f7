/*
 * Represents a height as a length measure that, unlike Distance, accepts negative values. The
 * static constructor builds two shared instances once: a null-valued "invalid" altitude and zero
 * meters. The range bounds are built fresh on each read. Comparison and unit reads pass straight
 * to the length base class.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    [Serializable]
    public class Altitude : MeasureOfLength,IComparable<Altitude>
    {
        #region Attributes
        /// <summary>
        /// Holds a null value, so it stands for an unknown altitude; InvalidValue hands out this
        /// same instance to every caller.
        /// </summary>
        private static readonly Altitude InvalidAltitude;
        private static readonly Altitude ZeroMeterAltitude;
        #endregion
        #region Operations

        public int CompareTo( Altitude other )
        {
            return base.CompareTo( other );
        }
        public Altitude( double? meters )
            : base( meters )
        {
        }

        public Altitude( double? value, Unit unit )
            : base( value, unit )
        {
        }
        #endregion
        #region Properties
        public static Altitude InvalidValue
        {
            get
            {
                return InvalidAltitude;
            }
        }
        public static Altitude ZeroValue
        {
            get
            {
                return ZeroMeterAltitude;
            }
        }
        // Dead sea
        public static Altitude MinAltitude
        {
            get
            {
                // A new instance is built on every read, unlike InvalidValue and ZeroValue, which
                // return shared objects.
                return new Altitude( -400, Unit.Meter );
            }
        }
        // Mount everest
        public static Altitude MaxAltitude
        {
            get
            {
                return new Altitude( 8848, Unit.Meter );
            }
        }
        #endregion
        #region Methods
        public double? GetAltitude( Unit unit )
        {
            return GetMeasure( unit );
        }
        #endregion
        #region Constructors
        static Altitude()
        {
            InvalidAltitude = new Altitude( null, Unit.Meter );
            ZeroMeterAltitude = new Altitude( 0, Unit.Meter );
        }
        #endregion
    }
}
