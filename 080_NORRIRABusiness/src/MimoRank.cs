using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Class <c>MimoRank</c> is business entity for MIMO rank
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1708:IdentifiersShouldDifferByMoreThanCase", MessageId = "Business.MimoRank.Value", Justification = "Original design")]
    public class MimoRank : BusinessEntity<MimoRank>, ICloneable<MimoRank>
    {
        #region Constants and Fields

        /// <summary>
        /// Configured value
        /// </summary>
        private readonly int? mimoRank;

        /// <summary>
        /// Preconfigured MIMO Rank value, used to return invalid value
        /// </summary>
        private static readonly MimoRank InvalidMimoRank = new MimoRank();

        #endregion Constants and Fields

        #region Constructors and Destructors

        public MimoRank Clone()
        {
            return new MimoRank(this);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MimoRank"/> class. 
        /// </summary>
        /// <param name="mimoRank">The MIMO rank.</param>
        /// <param name="type">The MIMO rank type.</param>
        public MimoRank(int mimoRank, MimoRankType type)
        {
            // Validate the input mimoRank value ...
            if (IsWithinRange(mimoRank, type))
            {
                this.mimoRank = mimoRank;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MimoRank"/> class. 
        /// </summary>
        /// <param name="source">Source.</param>
        /// <exception cref="ArgumentNullException">Throws if the parameter source is null.</exception>
        public MimoRank(MimoRank source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.mimoRank = source.mimoRank;
        }
        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>MIMO Rank.</value>
        public int? Value
        {
            get
            {
                return this.mimoRank;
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
                return this.mimoRank.HasValue;
            }
        }

        #endregion Public Properties

        #region Public Indexers
        #endregion Public Indexers

        #region Public methods
        /// <summary>
        /// Determines whether [is within range] [the specified MIMO Rank]
        /// and MIMO Rank Type.
        /// </summary>
        /// <param name="mimoRank">The MIMO rank.</param>
        /// <param name="type">The MIMO rank type.</param>
        /// <returns><c>true</c> if [is within range] [the specified MIMO Rank] ; 
        /// otherwise, <c>false</c>.</returns>
        public static bool IsWithinRange(int mimoRank, MimoRankType type)
        {
            switch (type)
            {
                case MimoRankType.Rank2x2:
                    return (mimoRank >= 0 && mimoRank <= 2);
                case MimoRankType.Rank2x4:
                    return (mimoRank >= 0 && mimoRank <= 4);
                default:
                    return false;
            }
        }

        public override int GetHashCode()
        {
            return this.mimoRank.GetHashCode();
        }

        /// <summary>
        /// Returns the value as a string, or an empty string if the value is invalid.
        /// </summary>
        /// <returns>The value as a string.</returns>
        public override string ToString()
        {
            string result = string.Empty;
            if (Valid)
            {
                result += mimoRank.Value.ToString(CultureInfo.InvariantCulture);
            }
            return result;
        }

        /// <summary>
        /// Gets the invalid value.
        /// </summary>
        /// <value>The invalid value.</value>
        public static MimoRank InvalidValue
        {
            get
            {
                return InvalidMimoRank;
            }
        }

        #endregion Public methods

        #region Non-Public methods

        protected override int OnCompareTo(MimoRank other)
        {
            if (other == null)
            {
                return 1;
            }

            int result;

            if (this.mimoRank.HasValue == other.mimoRank.HasValue)
            {
                if (!this.mimoRank.HasValue)
                {
                    result = 0;
                }
                else
                {
                    result = this.mimoRank.Value.CompareTo(other.mimoRank.Value);
                }
            }
            else
            {
                if (!this.mimoRank.HasValue)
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
        /// Initializes a new instance of the <see cref="MimoRank"/> class.
        /// Prevents a default instance of the <see cref="MimoRank"/> class from being created.
        /// </summary>
        private MimoRank()
        {
            // Do nothing specific to this class.
        }

        #endregion Non-Public methods
    }
}
