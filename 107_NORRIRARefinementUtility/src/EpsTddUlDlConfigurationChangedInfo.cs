namespace NORRIRA.Refinement.Utility
{
    #region Using Directives

    using System;
    using NORRIRA.DataModel;

    #endregion

    /// <summary>
    /// Container for TDD UL/DL Configuration change information.
    /// </summary>
    /// <seealso cref="NORRIRA.DataModel.ICloneable{EpsTddUlDlConfigurationChangedInfo}" />
    /// <seealso cref="IComparable{EpsTddUlDlConfigurationChangedInfo}" />
    public class EpsTddUlDlConfigurationChangedInfo :
        IComparable<EpsTddUlDlConfigurationChangedInfo>,
        NORRIRA.DataModel.ICloneable<EpsTddUlDlConfigurationChangedInfo>
    {
        #region Public Methods

        /// <summary>
        /// Compares to.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(EpsTddUlDlConfigurationChangedInfo other)
        {
            int result = 0;

            if (other == null)
            {
                result = 1;
            }

            if (result == 0)
            {
                if (this.OldConfiguration < other.OldConfiguration)
                {
                    result = -1;
                }
                else
                {
                    if (this.OldConfiguration > other.OldConfiguration)
                    {
                        result = 1;
                    }
                    else
                    {
                        if (this.NewConfiguration < other.NewConfiguration)
                        {
                            result = -1;
                        }
                        else
                        {
                            if (this.NewConfiguration == other.NewConfiguration)
                            {
                                result = 0;
                            }
                            else
                            {
                                result = 1;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A clone of this instance.</returns>
        public EpsTddUlDlConfigurationChangedInfo Clone()
        {
            return new EpsTddUlDlConfigurationChangedInfo(this);
        }

        #endregion

        /// <summary>
        /// Old TDD UL/DL Configuration value.
        /// </summary>
        private int oldConfiguration;

        /// <summary>
        /// New TDD UL/DL Configuration value.
        /// </summary>
        private int newConfiguration;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsTddUlDlConfigurationChangedInfo"/> class.
        /// </summary>
        public EpsTddUlDlConfigurationChangedInfo()
        {
            this.OldConfiguration = -1;
            this.NewConfiguration = -1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsTddUlDlConfigurationChangedInfo"/> class.
        /// </summary>
        /// <param name="oldConfiguration">The old TDD UL/DL Configuration value.</param>
        /// <param name="newConfiguration">The new TDD UL/DL Configuration value</param>
        public EpsTddUlDlConfigurationChangedInfo(int oldConfiguration, int newConfiguration)
        {
            this.OldConfiguration = oldConfiguration;
            this.NewConfiguration = newConfiguration;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source instance to copy.</param>
        /// <exception cref="ArgumentNullException">source was null.</exception>
        public EpsTddUlDlConfigurationChangedInfo(EpsTddUlDlConfigurationChangedInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            OldConfiguration = source.OldConfiguration;
            NewConfiguration = source.NewConfiguration;
        }

        #endregion

        /// <summary>
        /// Gets or sets the old configuration.
        /// </summary>
        /// <value>The old configuration.</value>
        public int OldConfiguration
        {
            get { return this.oldConfiguration; }
            set { this.oldConfiguration = value; }
        }

        /// <summary>
        /// Gets or sets the new configuration.
        /// </summary>
        /// <value>Gets the new configuration.</value>
        public int NewConfiguration
        {
            get { return this.newConfiguration; }
            set { this.newConfiguration = value; }
        }

        #region Object Override Methods

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            int forLastLogicalId = OldConfiguration;

            return forLastLogicalId.GetHashCode() ^ NewConfiguration.GetHashCode();
        }

        /// <summary>
        /// Equalses the specified object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns><c>true</c> if <paramref name="obj"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {

            var equals = obj as EpsTddUlDlConfigurationChangedInfo;
            if (equals == null)
            {
                return false;
            }

            return this.Equals(equals);
        }

        /// <summary>
        /// Determines whether the specified <see cref="EpsTddUlDlConfigurationChangedInfo" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="EpsTddUlDlConfigurationChangedInfo" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="EpsTddUlDlConfigurationChangedInfo" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(EpsTddUlDlConfigurationChangedInfo other)
        {
            return this.CompareTo(other) == 0;
        }

        #endregion

        #region Operators

        /// <summary>
        /// Equality operator.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>
        ///   <c>true</c> if <c>first</c> is equal to <c>second</c>; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator ==(EpsTddUlDlConfigurationChangedInfo first, EpsTddUlDlConfigurationChangedInfo second)
        {
            if (Object.ReferenceEquals(first, null))
            {
                return Object.ReferenceEquals(second, null);
            }

            return first.Equals(second);
        }

        /// <summary>
        /// Not equal operator.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>
        ///   <c>true</c> if <c>first</c> is not equal to <c>second</c>; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator !=(EpsTddUlDlConfigurationChangedInfo first, EpsTddUlDlConfigurationChangedInfo second)
        {
            return !(first == second);
        }

        /// <summary>
        /// Less than operator.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>
        ///   <c>true</c> if <c>first</c> is less than <c>second</c>; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator <(EpsTddUlDlConfigurationChangedInfo first, EpsTddUlDlConfigurationChangedInfo second)
        {
            if (Object.ReferenceEquals(first, null))
            {
                return !Object.ReferenceEquals(second, null);
            }

            return first.CompareTo(second) < 0;
        }

        /// <summary>
        /// Greater than operator.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>
        ///   <c>true</c> if <c>first</c> is greater than <c>second</c>; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator >(EpsTddUlDlConfigurationChangedInfo first, EpsTddUlDlConfigurationChangedInfo second)
        {
            if (Object.ReferenceEquals(first, null))
            {
                return false;
            }

            return first.CompareTo(second) > 0;
        }

        /// <summary>
        /// Less than or equals operator.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>
        ///   <c>true</c> if <c>first</c> is less than or equal to <c>second</c>; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator <=(EpsTddUlDlConfigurationChangedInfo first, EpsTddUlDlConfigurationChangedInfo second)
        {
            return !(first > second);
        }

        /// <summary>
        /// Greater than or equals operator.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>
        ///   <c>true</c> if <c>first</c> is greater than or equal to <c>second</c>; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator >=(EpsTddUlDlConfigurationChangedInfo first, EpsTddUlDlConfigurationChangedInfo second)
        {
            return !(first < second);
        }

        #endregion
    }
}
