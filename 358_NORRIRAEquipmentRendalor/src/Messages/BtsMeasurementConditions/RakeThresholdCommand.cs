namespace NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions
{
    using System;
    using System.Globalization;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Sets the BTS measurement condition setting for the threshold level
    /// for which a signal at the time of Finger detection by using the RAKE
    /// receiver is determined to be valid
    /// </summary>
    [Serializable]
    internal partial class RakeThresholdCommand : RendalorCommandBase
    {
        #region Class methods and properties

        /// <summary>
        /// Validate and return string representation of argument value
        /// </summary>
        /// <param name="db">Value between 0 - 20</param>
        private static string GetArgument(int db)
        {
            if (db < 0 || db > 20)
            {
                throw new ArgumentOutOfRangeException("db", "Range of value: 0 to 20");
            }

            return db.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
