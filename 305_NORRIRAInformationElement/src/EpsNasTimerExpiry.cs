namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The EpsNasTimerExpiry InformationElement.
    /// </summary>
    public sealed partial class EpsNasTimerExpiry : Event<EpsNasTimerExpiry, int>
    {
        /// <summary>
        /// Gets the TimerId of the InformationElement.
        /// </summary>
        [ExportedProperty]
        public int TimerId
        {
            get
            {
                return base.Value;
            }
        }

        /// <summary>
        /// Gives a human readable presentation of the current InformationElement.
        /// </summary>
        /// <returns>
        /// A human readable presentation of the current InformationElement.
        /// </returns>
        public override string ToString()
        {
            return BuildTimerExpiryString(this.Value);
        }

        /// <summary>
        /// Builds the timer expiry string.
        /// </summary>
        /// <param name="timerId">The timer id.</param>
        /// <returns>The expiry timer as string.</returns>
        private static string BuildTimerExpiryString(int timerId)
        {
            return string.Format(CultureInfo.InvariantCulture, "Timer {0} expiry", timerId);
        }
    }
}
