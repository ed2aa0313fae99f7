namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Utility;

    #endregion

    /// <summary>
    ///     Utility class used for abstracting common functionality for composers
    /// </summary>
    internal static class ComposerUtility
    {
        #region Internal Methods

        /// <summary>
        ///     Method for calculating percentage for the specified values
        /// </summary>
        /// <param name="value">
        ///     The values which to calculate percentage
        /// </param>
        /// <returns>
        ///     The share of the total for each of the specified values
        /// </returns>
        internal static IEnumerable<PercentageValue> CalculatePercentage(ICollection<int> value)
        {
            double sum = value.Sum();
            // Convert the code words to percentage
            return sum != 0
                ? value.Select(v => new PercentageValue(v / sum, Unit.Percent)).ToList()
                : value.Select(v => new PercentageValue(0, Unit.Percent)).ToList();
        }
        #endregion
    }
}
