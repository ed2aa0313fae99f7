using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Class <c>MimoComplexCoefficients</c> is business entity for MIMO complex coefficients
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1708:IdentifiersShouldDifferByMoreThanCase", MessageId = "Business.MimoComplexCoefficients.Value", Justification = "Original design")]
    public partial class MimoComplexCoefficients : BusinessEntity<MimoComplexCoefficients>, ICloneable<MimoComplexCoefficients>
    {
        #region Constants and Fields

        /// <summary>
        /// Maximum value - (Valid value ? [MinComplexCoefficients, MaxComplexCoefficients] : Invalid value) 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "float", Justification = "Original design.")]
        public const double MaxValue = 25d;

        /// <summary>
        /// Minimum value - (Valid value ? [MinComplexCoefficients, MaxComplexCoefficients] : Invalid value) 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "float", Justification = "Original design.")]
        public const double MinValue = -180d;

        /// <summary>
        /// Configured value
        /// </summary>
        private readonly double? complexCoefficients;

        /// <summary>
        /// Preconfigured MIMO Complex Coefficients value, used to return invalid value
        /// </summary>
        private static readonly MimoComplexCoefficients InvalidMimoComplexCoefficients = new MimoComplexCoefficients();

        #endregion Constants and Fields

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MimoComplexCoefficients"/> class. 
        /// </summary>
        /// <param name="complexCoefficients">The complex coefficients.</param>
        public MimoComplexCoefficients(double complexCoefficients)
        {
            // Validate the input complexCoefficients value ...
            if (IsWithinRange(complexCoefficients))
            {
                this.complexCoefficients = complexCoefficients;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MimoComplexCoefficients"/> class. 
        /// </summary>
        /// <param name="source">Source.</param>
        /// <exception cref="ArgumentNullException">Throws if the parameter source is null.</exception> 
        public MimoComplexCoefficients(MimoComplexCoefficients source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.complexCoefficients = source.complexCoefficients;
        }
        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>Mimo Complex Coefficients value.</value>
        public double? Value
        {
            get
            {
                return this.complexCoefficients;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool Valid
        {
            get
            {
                return this.complexCoefficients.HasValue;
            }
        }

        /// <summary>
        /// Gets the invalid value.
        /// </summary>
        /// <value>The invalid value.</value>
        public static MimoComplexCoefficients InvalidValue
        {
            get
            {
                return InvalidMimoComplexCoefficients;
            }
        }
        #endregion Public Properties

        #region Public Indexers

        #endregion Public Indexers

        #region Public methods
        /// <summary>
        /// Creates the clone.
        /// </summary>
        /// <returns>Returns clone</returns>
        public MimoComplexCoefficients Clone()
        {
            return new MimoComplexCoefficients(this);
        }

        /// <summary>
        /// Determines whether [is within range] [the specified complex coefficients].
        /// </summary>
        /// <param name="complexCoefficients">The complex coefficients.</param>        
        /// <returns><c>true</c> if [is within range] [the specified complex coefficients] ; otherwise, <c>false</c>.</returns>
        public static bool IsWithinRange(double complexCoefficients)
        {
            return ((complexCoefficients >= MinValue) && (complexCoefficients <= MaxValue));
        }

        public override int GetHashCode()
        {
            return this.complexCoefficients.GetHashCode();
        }

        /// <summary>
        /// Returns the value as a string, or an empty string if the value is invalid.
        /// </summary>
        /// <returns>The value as a string.</returns>
        public override string ToString()
        {
            if (!this.Valid)
            {
                return string.Empty;
            }

            return this.complexCoefficients.Value.ToString("F2", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Returns the value as a double if valid or null if it is not valid.  
        /// </summary>
        /// <returns>Value as a double, if the value is null or invalid null is returned</returns>
        public double? ToDouble()
        {
            return this.Valid ? this.complexCoefficients : null;
        }
        
        #endregion Public methods

        #region Non-Public methods

        protected override int OnCompareTo(MimoComplexCoefficients other)
        {
            if (other == null)
            {
                return 1;
            }

            int result;

            if (this.complexCoefficients.HasValue == other.complexCoefficients.HasValue)
            {
                if (!this.complexCoefficients.HasValue)
                {
                    result = 0;
                }
                else
                {
                    result = this.complexCoefficients.Value.CompareTo(other.complexCoefficients.Value);                    
                }
            }
            else
            {
                if (!this.complexCoefficients.HasValue)
                {
                    result = -1;
                }
                else
                {
                    result = 1;
                }
            }

            return result;
        }
        
        #endregion Non-Public methods
    }
}
