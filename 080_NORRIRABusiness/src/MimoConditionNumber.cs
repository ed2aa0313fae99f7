using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Class <c>MimoConditionNumber</c> is business entity for MIMO condition number
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1708:IdentifiersShouldDifferByMoreThanCase", MessageId = "Business.MimoConditionNumber.Value", Justification = "Original design")]
    public class MimoConditionNumber : BusinessEntity<MimoConditionNumber>, ICloneable<MimoConditionNumber>
    {
        #region Constants and Fields

        /// <summary>
        /// Maximum value - Valid value ? [MinValue, MaxValue] : Invalid value 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Invalid Value")]
        public const double MaxValue = 50;

        /// <summary>
        /// Minimum value - Valid value ? [MinValue, MaxValue] : Invalid value 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Original design.")]
        public const double MinValue = 0.0d;

        /// <summary>
        /// Configured value
        /// </summary>
        private readonly double? conditionNumber;

        /// <summary>
        /// Preconfigured MIMO Condition Number value, used to return invalid value
        /// </summary>
        private static readonly MimoConditionNumber InvalidMimoConditionNumber = new MimoConditionNumber();

        #endregion Constants and Fields

        #region Constructors and Destructors
        /// <summary>
        /// Creates a new instance of <see cref="MimoConditionNumber"/> class
        /// </summary>
        /// <returns>A MimoConditionNumber object.</returns>
        public MimoConditionNumber Clone()
        {
            if (!this.Valid)
            {
                return InvalidValue;
            }

            return new MimoConditionNumber(this.conditionNumber.Value);
        }

        /// <summary>
        /// Creates a new instance of <see cref="MimoConditionNumber"/> class
        /// </summary>
        /// <param name="conditionNumberDecibel">The condition number in dB.</param>
        /// <returns>A MimoConditionNumber object.</returns>
        public static MimoConditionNumber Create(double conditionNumberDecibel)
        {
            if (!IsWithinRange(conditionNumberDecibel))
            {
                return InvalidValue;
            }

            return new MimoConditionNumber(conditionNumberDecibel);
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="MimoConditionNumber"/> class from being created.
        /// Initializes a new instance of the <see cref="MimoConditionNumber"/> class. 
        /// </summary>
        private MimoConditionNumber()
        {
            // Do nothing specific to this class.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MimoConditionNumber"/> class. 
        /// </summary>
        /// <param name="conditionNumber">The condition number.</param>
        private MimoConditionNumber(double conditionNumber)
        {
            // Validate the input conditionNumber value ...
            if (!IsWithinRange(conditionNumber))
            {
                return;
            }

            this.conditionNumber = conditionNumber;
        }
        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Gets the value.
        /// </summary>
        public double? Value
        {
            get
            {
                return this.conditionNumber;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        public bool Valid
        {
            get
            {
                return this.conditionNumber.HasValue;
            }
        }

        /// <summary>
        /// Gets the invalid value.
        /// </summary>
        /// <value>The invalid value.</value>
        public static MimoConditionNumber InvalidValue
        {
            get
            {
                return InvalidMimoConditionNumber;
            }
        }
        #endregion Public Properties

        #region Public Indexers
        
        #endregion Public Indexers

        #region Public methods
        /// <summary>
        /// Determines whether [is within range] [the specified Condition Number].
        /// </summary>
        /// <param name="conditionNumber">The condition number in dB.</param>  
        /// <returns><c>true</c> if [is within range] [the specified Condition Number] ; otherwise, <c>false</c>.</returns>
        public static bool IsWithinRange(double conditionNumber)
        {
            return ((conditionNumber >= MinValue) && (conditionNumber <= MaxValue));
        }

        public override int GetHashCode()
        {
            return this.conditionNumber.GetHashCode();
        }

        /// <summary>
        /// Returns the value as a string, or an empty string if the value is invalid.
        /// </summary>
        /// <returns>The value as a string.</returns>
        public override string ToString()
        {
            if (this.conditionNumber.HasValue)
            {
                return this.conditionNumber.Value.ToString("F2", CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }
        /// <summary>
        /// Returns the value as a double if valid or null if it is not valid.  
        /// </summary>
        /// <returns>Value as a double, if the value is null or invalid null is returned</returns>
        public double? ToDouble()
        {
            return this.Valid ? this.conditionNumber : null;
        }

        #endregion Public methods

        #region Non-Public methods

        /// <summary>
        /// Called when [compare to].
        /// </summary>
        /// <param name="other">The MIMO condition number.</param>
        /// <returns>The result of the comparison.</returns>
        protected override int OnCompareTo(MimoConditionNumber other)
        {
            int result = this.conditionNumber.HasValue.CompareTo(other.conditionNumber.HasValue);
            if (result == 0 && this.conditionNumber.HasValue)
            {
                result = this.conditionNumber.Value.CompareTo(other.conditionNumber.Value);
            }

            return result;
        }
        
        #endregion Non-Public methods
    }
}
