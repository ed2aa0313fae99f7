using System;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents a time provider class.
    /// </summary>
    /// <remarks>The class has been implemented according to the singleton pattern.</remarks>
    public abstract class TimeProvider
    {
        #region Private Fields

        /// <summary>
        /// Default instance of the current time provider.
        /// </summary>
        private static TimeProvider current;

        /// <summary>
        /// Default instance of the <see cref="TimeProvider"/> class.
        /// </summary>
        private static TimeProvider defaultTimeProvider;

        #endregion Private Fields

        #region Private Constructors

        /// <summary>
        /// Static constructor.
        /// </summary>
        static TimeProvider()
        {
            var time = new DefaultTimeProvider();
            Current = time;
            Default = time;
        }
        #endregion Private Constructors

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="T:TimeProvider"/> class.
        /// </summary>
        protected TimeProvider()
        {    
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets/Sets the current time provider.
        /// </summary>
        public static TimeProvider Current
        {
            get { return current; }
            private set { current = value; }
        }

        /// <summary>
        /// Gets the default time provider.
        /// </summary>
        /// <value>The default.</value>
        public static TimeProvider Default
        {
            get { return defaultTimeProvider; }
            private set { defaultTimeProvider = value; }
        }

        /// <summary>
        /// Gets the universal now time.
        /// </summary>
        public abstract DateTime UtcNow { get; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Sets this instance as a current time engine.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public static void SetProvider(TimeProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }
            Current = provider;
        }

        /// <summary>
        /// Resets the provider to the default one.
        /// </summary>
        public static void ResetProvider()
        {
            SetProvider(Default);
        }
        #endregion Public Methods
    }
}
