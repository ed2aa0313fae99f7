namespace NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions
{
    using System;
    using System.Globalization;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Sets the BTS measurement condition setting for the threshold level
    /// for which a detected signal at the Finger assignment time is
    /// determined to be effective in the Signalling Tester
    /// </summary>
    [Serializable]
    internal partial class SelectionThresholdCommand : RendalorCommandBase
    {
        #region Class methods and properties

        /// <summary>
        /// Check argument and build argument for command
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
