using System;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents a default implementation of the <see cref="TimeProvider"/> class.
    /// </summary>
    internal class DefaultTimeProvider : TimeProvider
    {
        #region Public Properties

        /// <summary>
        /// Gets the UTC now time.
        /// </summary>
        public override DateTime UtcNow
        {
            get
            {
                return DateTime.UtcNow;
            }
        }

        #endregion Public Properties
    }
}
