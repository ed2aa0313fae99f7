namespace NORRIRA.Refinement.Utility
{
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Helper methods for <see cref="EpsTddUlDlConfigurationValue"/>.
    /// </summary>
    public static class ExtendsEpsTddUlDlConfiguration
    {
        #region Public Methods

        /// <summary>
        /// Convert a <see cref="EpsTddUlDlConfigurationValue"/> to its string representation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>A string representation of <paramref name="value"/>.</returns>
        public static string StringValue(EpsTddUlDlConfigurationValue value)
        {
            string text;
            EpsTddUlDlConfigurationStrings.TryGetValue(value, out text);

            return text ?? string.Empty;
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Dictionary of TDD configuration types strings.
        /// </summary>
        private static Dictionary<EpsTddUlDlConfigurationValue, string>
            EpsTddUlDlConfigurationStrings;

        /// <summary>
        /// Initializes static members of the 
        /// <see cref="ExtendsEpsTddUlDlConfiguration"/> class.
        /// </summary>
        static ExtendsEpsTddUlDlConfiguration()
        {
            EpsTddUlDlConfigurationStrings = new Dictionary<EpsTddUlDlConfigurationValue, string>();
            EpsTddUlDlConfigurationStrings.Add(EpsTddUlDlConfigurationValue.Configuration0, "0");
            EpsTddUlDlConfigurationStrings.Add(EpsTddUlDlConfigurationValue.Configuration1, "1");
            EpsTddUlDlConfigurationStrings.Add(EpsTddUlDlConfigurationValue.Configuration2, "2");
            EpsTddUlDlConfigurationStrings.Add(EpsTddUlDlConfigurationValue.Configuration3, "3");
            EpsTddUlDlConfigurationStrings.Add(EpsTddUlDlConfigurationValue.Configuration4, "4");
            EpsTddUlDlConfigurationStrings.Add(EpsTddUlDlConfigurationValue.Configuration5, "5");
            EpsTddUlDlConfigurationStrings.Add(EpsTddUlDlConfigurationValue.Configuration6, "6");
        }

        #endregion
    }
}
