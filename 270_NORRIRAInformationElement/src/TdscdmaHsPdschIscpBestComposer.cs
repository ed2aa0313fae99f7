/*
 * Remembers the last TdscdmaHsPdschIscpBest element sent so that only changes go out. Derived
 * composers feed values to CreateIfChanged and call CreateOutOfContext when no value applies, and
 * each method stores its new element as the latest before calling Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Composer;

    #region Doc
    /// <summary>
    /// Represents a TDSCDMA HSDPA HSPDSCH Received Signal Code Power where strongest value related to given carrier has been selected.
    /// </summary>
    /// <seealso cref="NORRIRA.Domain.Refinement.IInformationElement" />
    #endregion
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsPdschIscpBest)]
    public abstract class TdscdmaHsPdschIscpBestComposer : Composer
    {
        #region Implementation
        private TdscdmaHsPdschIscpBest latestTdscdmaHsPdschIscpBest;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Needs an existing in-context element, so calls before the first value, or repeated
            // calls, send nothing.
            if (LatestTdscdmaHsPdschIscpBest != null && LatestTdscdmaHsPdschIscpBest.InContext == true)
            {
                LatestTdscdmaHsPdschIscpBest = new TdscdmaHsPdschIscpBest(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsPdschIscpBest);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            // The order matters: null and not-in-context checks come first, so Value.CompareTo
            // runs only on an in-context element. If CompareTo against the cached value returns 0,
            // nothing is sent and the cached element, including its time, stays.
            if (LatestTdscdmaHsPdschIscpBest == null || LatestTdscdmaHsPdschIscpBest.InContext == false || LatestTdscdmaHsPdschIscpBest.Value.CompareTo(value) != 0)
            {
                LatestTdscdmaHsPdschIscpBest = new TdscdmaHsPdschIscpBest(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaHsPdschIscpBest);
            }
        }

        /// <summary>
        /// Read-only for derived composers; only the methods above replace it.
        /// </summary>
        protected TdscdmaHsPdschIscpBest LatestTdscdmaHsPdschIscpBest
        {
            get { return latestTdscdmaHsPdschIscpBest; }
            private set { latestTdscdmaHsPdschIscpBest = value; }
        }
        #endregion Implementation
    }
}
