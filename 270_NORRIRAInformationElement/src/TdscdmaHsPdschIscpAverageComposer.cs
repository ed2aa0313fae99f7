/*
 * Keeps the last TdscdmaHsPdschIscpAverage element sent. Create sends every value it gets without
 * comparing, while CreateOutOfContext sends a valueless element only after an in-context one. Both
 * store the new element as the latest before Send.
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
    /// Represents a TDSCDMA HSDPA HSPDSCH Received Signal Code Power where average value related to given carrier has been selected.
    /// </summary>
    /// <seealso cref="NORRIRA.Domain.Refinement.IInformationElement" />
    #endregion
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsPdschIscpAverage)]
    public abstract class TdscdmaHsPdschIscpAverageComposer : Composer
    {
        #region Implementation
        private TdscdmaHsPdschIscpAverage latestTdscdmaHsPdschIscpAverage;

        /// <summary>
        /// No comparison with the cached element is made, so two identical values in a row produce
        /// two sends.
        /// </summary>
        protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            LatestTdscdmaHsPdschIscpAverage = new TdscdmaHsPdschIscpAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaHsPdschIscpAverage);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Does nothing before the first send, or while the cached element is not in context.
            if (LatestTdscdmaHsPdschIscpAverage != null && LatestTdscdmaHsPdschIscpAverage.InContext == true)
            {
                LatestTdscdmaHsPdschIscpAverage = new TdscdmaHsPdschIscpAverage(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsPdschIscpAverage);
            }
        }

        /// <summary>
        /// The private setter keeps the cache writable only by Create and CreateOutOfContext.
        /// </summary>
        protected TdscdmaHsPdschIscpAverage LatestTdscdmaHsPdschIscpAverage
        {
            get { return latestTdscdmaHsPdschIscpAverage; }
            private set { latestTdscdmaHsPdschIscpAverage = value; }
        }
        #endregion Implementation
    }
}
