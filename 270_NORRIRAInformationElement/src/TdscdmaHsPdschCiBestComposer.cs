/*
 * Caches the last TdscdmaHsPdschCiBest element sent and emits a new one only when the state
 * changes. Derived composers call CreateIfChanged for each value and CreateOutOfContext when no
 * value applies, and both store the new element as the latest before passing it to Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Composer;

    #region Doc
    /// <summary>
    /// Represents a TDSCDMA HSDPA HSPDSCH Carrier-to-Interference where strongest value related to given carrier has been selected.
    /// </summary>
    /// <seealso cref="NORRIRA.Domain.Refinement.IInformationElement" />
    #endregion
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsPdschCiBest)]
    public abstract class TdscdmaHsPdschCiBestComposer : Composer
    {
        #region Implementation
        private TdscdmaHsPdschCiBest latestTdscdmaHsPdschCiBest;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only if a cached element exists and is in context, so a call before any value,
            // or a second call in a row, sends nothing; the replacement carries time and provider
            // identity but no value.
            if (LatestTdscdmaHsPdschCiBest != null && LatestTdscdmaHsPdschCiBest.InContext == true)
            {
                LatestTdscdmaHsPdschCiBest = new TdscdmaHsPdschCiBest(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsPdschCiBest);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Short-circuiting means Value is compared only on an existing in-context element.
            // Values 12, 12, 15 send on the first call (nothing cached), skip the second
            // (CompareTo gives 0) and send on the third.
            if (LatestTdscdmaHsPdschCiBest == null || LatestTdscdmaHsPdschCiBest.InContext == false || LatestTdscdmaHsPdschCiBest.Value.CompareTo(value) != 0)
            {
                LatestTdscdmaHsPdschCiBest = new TdscdmaHsPdschCiBest(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaHsPdschCiBest);
            }
        }

        protected TdscdmaHsPdschCiBest LatestTdscdmaHsPdschCiBest
        {
            get { return latestTdscdmaHsPdschCiBest; }
            private set { latestTdscdmaHsPdschCiBest = value; }
        }
        #endregion Implementation
    }
}
