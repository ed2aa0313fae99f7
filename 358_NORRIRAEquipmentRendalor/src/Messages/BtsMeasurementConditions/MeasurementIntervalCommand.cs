/*
 * Turns a measurement interval into this command's argument string, rejecting intervals under 0.01
 * s or over 60 s and writing the total seconds followed by p.
 */
namespace NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions
{
    using System;
    using System.Globalization;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Sets the measurement interval
    /// </summary>
    [Serializable]
    internal partial class MeasurementIntervalCommand : RendalorCommandBase
    {
        #region Class methods and properties

        /// <summary>
        /// Verify and return timespan as seconds
        /// </summary>
        private static string GetArgument(TimeSpan interval)
        {
            double seconds = interval.TotalSeconds;
            if (seconds < 0.01 || seconds > 60)
            {
                throw new ArgumentOutOfRangeException("interval", "Must be set from 0.01 - 60 seconds");
            }

            // Invariant culture keeps the decimal separator a dot, so an interval of 1.5 seconds
            // becomes 1.5p.
            return string.Format(CultureInfo.InvariantCulture, "{0}p", interval.TotalSeconds);
        }

        #endregion
    }
}
