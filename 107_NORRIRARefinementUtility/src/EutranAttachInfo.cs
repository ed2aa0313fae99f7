namespace NORRIRA.Refinement.Utility
{
    #region " Using Directives "

    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;

    #endregion

    /// <summary>
    /// Container for EUTRAN Attach information.
    /// </summary>
    /// <seealso cref="NORRIRA.DataModel.ICloneable{EutranAttachInfo}" />
    /// <seealso cref="IComparable{EutranAttachInfo}" />
    public class EutranAttachInfo :
        IComparable<EutranAttachInfo>,
        NORRIRA.DataModel.ICloneable<EutranAttachInfo>
    {
        #region Constants

        /// <summary>
        /// The attach cause key.
        /// </summary>
        private const string AttachCauseKey = "AttachCause";

        /// <summary>
        /// The attach type key.
        /// </summary>
        private const string AttachTypeKey = "AttachType";

        /// <summary>
        /// The attach time key.
        /// </summary>
        private const string AttachTimeKey = "AttachTime";

        #endregion

        #region Public Methods

        /// <summary>
        /// Compares to.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(EutranAttachInfo other)
        {
            int result = 0;

            if (other == null)
            {
                result = 1;
            }

            if (result == 0)
            {
                if (this.AttachType < other.AttachType)
                {
                    result = -1;
                }
                else
                {
                    if (this.AttachType > other.AttachType)
                    {
                        result = 1;
                    }
                    else
                    {
                        // Both attach types are the same.
                        // use the attach time as a secondary sort critirea
                        result = CompareToHelper(this.AttachTime, other.AttachTime);

                        // If there is still no difference 
                        // use the attach cause as a tertiary sort critirea
                        if (result == 0)
                        {
                            if (this.AttachCause < other.AttachCause)
                            {
                                result = -1;
                            }
                            else if (this.AttachCause > other.AttachCause)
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
        public EutranAttachInfo Clone()
        {
            return new EutranAttachInfo(this);
        }

        #endregion

        #region Private Static Methods

        /// <summary>
        /// Compares to helper.
        /// </summary>
        /// <typeparam name="T">Type for comparison.</typeparam>
        /// <param name="thisValue">The this value.</param>
        /// <param name="otherValue">The other value.</param>
        /// <returns>A signed number indicating the relative values of the two values.</returns>
        private static int CompareToHelper<T>(T thisValue, T otherValue) where T : IComparable<T>
        {
            if (thisValue == null)
            {
                if (otherValue == null)
                {
                    return 0;
                }

                return -1;
            }

            return thisValue.CompareTo(otherValue);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EutranAttachInfo"/> class.
        /// </summary>
        public EutranAttachInfo()
        {
            this.AttachType = AttachType.None;
            this.AttachTime = Duration.InvalidValue;
            this.AttachCause = EmmCauseValue.None;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EutranAttachInfo"/> class.
        /// </summary>
        /// <param name="contract">The contract to parse.</param>
        public EutranAttachInfo(ComplexEventContract contract)
        {
            ComplexEventData context = contract.Data;

            this.AttachType = context.GetEnumValue<AttachType>(
                AttachTypeKey, 
                Utility.AttachType.None);
            this.AttachTime = context.GetDuration(AttachTimeKey);
            this.AttachCause = context.GetEnumValue<EmmCauseValue>(
                AttachCauseKey, 
                EmmCauseValue.None);
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>The data.</value>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData context = new ComplexEventData();

                context.Add<AttachType>(AttachTypeKey, this.AttachType);
                context.Add(AttachTimeKey, this.AttachTime);
                context.Add<EmmCauseValue>(AttachCauseKey, this.AttachCause);
                return context;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EutranAttachInfo"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <exception cref="ArgumentNullException">source was null.</exception>
        public EutranAttachInfo(EutranAttachInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.AttachType = source.AttachType;
            this.AttachTime = source.AttachTime;
            this.AttachCause = source.AttachCause;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the attach type.
        /// </summary>
        /// <value>The attach type.</value>
        public AttachType AttachType { get; set; }

        /// <summary>
        /// Gets or sets the attach time.
        /// </summary>
        /// <value>The attach time.</value>
        public Duration AttachTime { get; set; }

        /// <summary>
        /// Gets or sets the attach cause.
        /// </summary>
        /// <value>The attach cause.</value>
        public EmmCauseValue AttachCause { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// If AttachTime is valid, it is
        /// converted to milliseconds otherwise returns NA.
        /// </summary>
        /// <returns>The AttachTime converted to milliseconds as a string.</returns>
        public string AttachTimeAsString()
        {
            Nullable<double> status = this.AttachTime.ToDouble(Unit.Milliseconds);
            if (!status.HasValue)
            {
                return "NA";
            }

            return string.Format(
                CultureInfo.InvariantCulture,
                "{0}",
                status);
        }

        #endregion

        #region Object Override Methods

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return this.AttachType.GetHashCode() ^
                AttachTime.GetHashCode() ^
                AttachCause.GetHashCode();
        }

        /// <summary>
        /// Equalses the specified object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns><c>true</c> if <paramref name="obj"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            EutranAttachInfo equals = obj as EutranAttachInfo;
            if (equals == null)
            {
                return false;
            }

            return this.Equals(equals);
        }

        /// <summary>
        /// Determines whether the specified <see cref="EutranAttachInfo" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="EutranAttachInfo" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="EutranAttachInfo" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(EutranAttachInfo other)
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
        public static bool operator ==(EutranAttachInfo first, EutranAttachInfo second)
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
        public static bool operator !=(EutranAttachInfo first, EutranAttachInfo second)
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
        public static bool operator <(EutranAttachInfo first, EutranAttachInfo second)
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
        public static bool operator >(EutranAttachInfo first, EutranAttachInfo second)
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
        public static bool operator <=(EutranAttachInfo first, EutranAttachInfo second)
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
        public static bool operator >=(EutranAttachInfo first, EutranAttachInfo second)
        {
            return !(first < second);
        }

        #endregion
    }
}
