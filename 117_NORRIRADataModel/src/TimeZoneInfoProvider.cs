using System;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents a time zone info provider class.
    /// </summary>
    /// <remarks>The class has been implemented according to the singleton pattern.</remarks>
    public abstract class TimeZoneInfoProvider
    {
        #region Private Fields

        /// <summary>
        /// Current instance of the <see cref="TimeZoneInfoProvider" /> class.
        /// </summary>
        private static TimeZoneInfoProvider current;

        /// <summary>
        /// Default instance of the <see cref="TimeZoneInfoProvider" /> class.
        /// </summary>
        private static TimeZoneInfoProvider defaultTimeZoneInfoProvider;
        #endregion Private Fields

        #region Private Constructors
        /// <summary>
        /// Static constructor.
        /// </summary>
        static TimeZoneInfoProvider()
        {
            var timeZoneInfoProvider = new DefaultTimeZoneInfoProvider();
            Current = timeZoneInfoProvider;
            Default = timeZoneInfoProvider;
        }
        #endregion Private Constructors

        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeZoneInfoProvider" /> class.
        /// </summary>
        protected TimeZoneInfoProvider()
        {   
        }
        #endregion Protected Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the current time zone info provider.
        /// </summary>
        public static TimeZoneInfoProvider Current
        {
            get { return current; }
            private set { current = value; }
        }

        /// <summary>
        /// Gets the default time zone info provider.
        /// </summary>
        /// <value>The default.</value>
        public static TimeZoneInfoProvider Default
        {
            get { return defaultTimeZoneInfoProvider; }
            private set { defaultTimeZoneInfoProvider = value; }
        }

        /// <summary>
        /// Gets the local time zone.
        /// </summary>
        public abstract TimeZoneInfo Local { get; }
        /// <summary>
        /// Gets the UTC time zone.
        /// </summary>
        public abstract TimeZoneInfo Utc { get; }
        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Sets this instance as a current time zone info provider.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public static void SetProvider(TimeZoneInfoProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }
            Current = provider;
        }
        #endregion Public Methods
    }

    /// <summary>
    /// Represents a default implementation of the <see cref="TimeZoneInfoProvider" />
    /// class.
    /// </summary>
    internal class DefaultTimeZoneInfoProvider : TimeZoneInfoProvider
    {
        #region Public Properties

        /// <summary>
        /// Gets the local time zone.
        /// </summary>
        public override TimeZoneInfo Local
        {
            get
            {
                return TimeZoneInfo.Local;
            }
        }

        /// <summary>
        /// Gets the UTC time zone.
        /// </summary>
        public override TimeZoneInfo Utc
        {
            get
            {
                return TimeZoneInfo.Utc;
            }
        }

        #endregion Public Properties
    }
}
