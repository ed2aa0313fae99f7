using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Encapsulates a datum representing an area on the earth.
    /// </summary>
    [Serializable]
    public class Area
    {
        #region Embedded Types

		#region ScaleFactor

        private static double m_sqKmScaleFactor;
        private static double m_sqMilesScaleFactor;
        private static double m_hectaresScaleFactor;
        private static double m_acresScaleFactor;

		#endregion ScaleFactor 
		
        #endregion Embedded Types

        #region Private Fields

        private double m_area;

        #endregion Private Fields

        #region Static Constructor

        static Area()
        {
            m_sqKmScaleFactor = 1000000;
            m_sqMilesScaleFactor = 2589988.110336;
            m_hectaresScaleFactor = 10000;
            m_acresScaleFactor = 4046.8564224;
        }

        #endregion Static Constructor

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public Area()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        public Area(double value, Unit unit)
        {
            SetArea(value, unit);
        }

        #endregion Constructors
        
        #region Public Properties

        /// <summary>
        /// Gets the area in square meters.
        /// </summary>
        /// <value>The area in square meters.</value>
        public double SquareMeters
        {
            get
            {
                return m_area;
            }
        }

        /// <summary>
        /// Gets the area in square kilometers.
        /// </summary>
        /// <value>The area in square kilometers.</value>
        public double SquareKilometers
        {
            get
            {
                return ConvertTo(m_area, Unit.SqKilometer);
            }
        }

        /// <summary>
        /// Gets the area in square miles.
        /// </summary>
        /// <value>The area in square miles.</value>
        public double SquareMiles
        {
            get
            {
                return ConvertTo(m_area, Unit.SqMile);
            }
        }

        /// <summary>
        /// Gets the area in hectares.
        /// </summary>
        /// <value>The area in hectares.</value>
        public double Hectares
        {
            get
            {
                return ConvertTo(m_area, Unit.Hectare);
            }
        }

        /// <summary>
        /// Gets the area in acres.
        /// </summary>
        /// <value>The area in acres.</value>
        public double Acres
        {
            get
            {
                return ConvertTo(m_area, Unit.Acre);
            }
        }

        #endregion Public Properties

        #region Public Methods

		/// <summary>
		/// Sets the area in the specified unit of measure.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="unit">The unit.</param>
        public void SetArea(double value, Unit unit)
        {
			if (!IsSupportedUnit(unit))
			{
				throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "The unit '{0}' is not supported.", unit.Name()));
			}

            m_area = ConvertFrom(value, unit);
        }
      
        /// <summary>
        /// Gets an area in the specified unit.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>An area in the specified unit.</returns>
        public double GetArea(Unit unit)
        {
			if (!IsSupportedUnit(unit))
			{
				throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "The unit '{0}' is not supported.", unit.Name()));
			}
            
			return ConvertTo(m_area, unit);
        }
    
        /// <summary>
		/// Returns a culture-independent string representation
		/// of an area in square meters.
        /// </summary>
        /// <returns>A culture-independent string representation of an area.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}", m_area);
		}

		/// <summary>
		/// Gets a string representation for this area.
		/// </summary>
		/// <param name="unit">The unit of measurement of the returned string.</param>
		/// <returns>A string representation for this area.</returns>
		public string ToString(Unit unit)
		{
			if (!IsSupportedUnit(unit))
			{
				throw new ArgumentOutOfRangeException("unit", string.Format(CultureInfo.InvariantCulture, "The unit '{0}' is not supported.", unit.Name()));
			}

			string unitLabel = string.Empty;

			switch (unit)
			{
				case Unit.SqMeter:
                    unitLabel = "m²";
					break;
				case Unit.SqKilometer:
                    unitLabel = "km²";
					break;
				case Unit.SqMile:
                    unitLabel = "square miles";
					break;
				case Unit.Hectare:
                    unitLabel = "ha";
					break;
                case Unit.Acre:
                    unitLabel = "acres";
                    break;
			}
            
            double value = ConvertTo(m_area, unit);

            return string.Format(CultureInfo.InvariantCulture, "{0}{1}", value, unitLabel);
		}
        #endregion Public Methods

        #region Private Methods

        private static double ConvertTo(double value, Unit unit)
        {
            double convertedValue = value;
            switch (unit)
            {
                case Unit.SqKilometer:
                    convertedValue = value / m_sqKmScaleFactor;
                    break;
                case Unit.SqMile:
                    convertedValue = value / m_sqMilesScaleFactor;
                    break;
                case Unit.Hectare:
                    convertedValue = value / m_hectaresScaleFactor;
                    break;
                case Unit.Acre:
                    convertedValue = value / m_acresScaleFactor;
                    break;
                default:
                    break;
            }

            return convertedValue;
        }

        private static double ConvertFrom(double value, Unit unit)
        {
            double convertedValue = value;
            switch (unit)
            {
                case Unit.SqKilometer:
                    convertedValue = value * m_sqKmScaleFactor;
                    break;
                case Unit.SqMile:
                    convertedValue = value * m_sqMilesScaleFactor;
                    break;
                case Unit.Hectare:
                    convertedValue = value * m_hectaresScaleFactor;
                    break;
                case Unit.Acre:
                    convertedValue = value * m_acresScaleFactor;
                    break;
                default:
                    break;
            }

            return convertedValue;
        }

		private static bool IsSupportedUnit(Unit unit)
		{
			switch (unit)
			{
				case Unit.SqMeter:
				case Unit.SqKilometer:
				case Unit.SqMile:
				case Unit.Hectare:
				case Unit.Acre:
					return true;
				default:
					return false;
			}
		}

        #endregion Private Methods
    }
}
