using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Class <c>EpsRsCinr</c> is business entity for EPS RS signal to noise+interference ratio
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1708:IdentifiersShouldDifferByMoreThanCase", MessageId = "Business.EpsRsCinr.Value", Justification = "Original design")]
    public class EpsRsCinr : BusinessEntity<EpsRsCinr>, ICloneable<EpsRsCinr>
    {
        #region Constants and Fields

        /// <summary>
        /// Maximum value - (Valid value ? [MinEpsRsCinrValue, MaxEpsRsCinrValue] : Invalid value) 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Original design.")]
        public const double MaxValue = 30;

        /// <summary>
        /// Minimum value - (Valid value ? [MinEpsRsCinrValue, MaxEpsRsCinrValue] : Invalid value) 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Original design")]
        public const double MinValue = -20;

        /// <summary>
        /// Configured value
        /// </summary>
        private readonly double? cinr;

        /// <summary>
        /// Preconfigured EPS RS CINR value, used to return invalid value
        /// </summary>
        private static readonly EpsRsCinr InvalidEpsRsCinr = new EpsRsCinr();

        #endregion Constants and Fields

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsRsCinr"/> class. 
        /// </summary>
        /// <param name="cinr">The CINR in dB.</param>
        public EpsRsCinr(double cinr)
        {
            // Validate the input cinr value ...
            if (!IsWithinRange(cinr))
            {
                return;
            }

            this.cinr = cinr;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsRsCinr"/> class. 
        /// </summary>
        /// <param name="source">Source.</param>
        /// <exception cref="ArgumentNullException">Throws if the parameter source is null.</exception>
        public EpsRsCinr(EpsRsCinr source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.cinr = source.cinr;
        }

        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The CINR in dB.</value>
        public double? Value
        {
            get
            {
                return this.cinr;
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
                return this.cinr.HasValue;
            }
        }

        /// <summary>
        /// Gets the invalid value.
        /// </summary>
        /// <value>The invalid value.</value>
        public static EpsRsCinr InvalidValue
        {
            get
            {
                return InvalidEpsRsCinr;
            }
        }

        #endregion Public Properties

        #region Public Indexers

        #endregion Public Indexers

        #region Public methods
        /// <summary>
        /// Creates the clone.
        /// </summary>
        /// <returns>The instance which owns the responsibility of this new instance.</returns>
        public EpsRsCinr Clone()
        {
            return new EpsRsCinr(this);
        }

        /// <summary>
        /// Determines whether [is within range] [the specified Cinr].
        /// </summary>
        /// <param name="cinr">The CINR in dB.</param>
        /// <returns><c>true</c> if [is within range] [the specified Cinr] ; otherwise, <c>false</c>.</returns>
        public static bool IsWithinRange(double cinr)
        {
            return cinr >= MinValue && cinr <= MaxValue;
        }

        public override int GetHashCode()
        {
            return this.cinr.GetHashCode();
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

            return this.cinr.Value.ToString("F2", CultureInfo.InvariantCulture);
        }
        #endregion Public methods

        #region Non-Public methods

        protected override int OnCompareTo(EpsRsCinr other)
        {
            if (other == null)
            {
                return 1;
            }

            int result;

            if (this.cinr.HasValue == other.cinr.HasValue)
            {
                if (!this.cinr.HasValue)
                {
                    result = 0;
                }
                else
                {
                    result = this.cinr.Value.CompareTo(other.cinr.Value);
                }
            }
            else
            {
                if (!this.cinr.HasValue)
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

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsRsCinr"/> class.
        /// </summary>
        private EpsRsCinr()
        {
        }

        #endregion Non-Public methods
    }
}
