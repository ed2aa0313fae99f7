/*
 * Caches the last TdscdmaHsPdschIscpWorst element handed to Send and emits a new one only when the
 * state differs. CreateIfChanged handles each incoming value, CreateOutOfContext handles the loss
 * of one, and each sets the cached element before sending so that later checks compare against
 * what went out.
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
    /// Represents a TDSCDMA HSDPA HSPDSCH Received Signal Code Power where weakest value related to given carrier has been selected.
    /// </summary>
    /// <seealso cref="NORRIRA.Domain.Refinement.IInformationElement" />
    #endregion
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsPdschIscpWorst)]
    public abstract class TdscdmaHsPdschIscpWorstComposer : Composer
    {
        #region Implementation
        private TdscdmaHsPdschIscpWorst latestTdscdmaHsPdschIscpWorst;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends a valueless element only when an in-context element is cached, so nothing is
            // sent before the first value or on a repeated call.
            if (LatestTdscdmaHsPdschIscpWorst != null && LatestTdscdmaHsPdschIscpWorst.InContext == true)
            {
                LatestTdscdmaHsPdschIscpWorst = new TdscdmaHsPdschIscpWorst(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsPdschIscpWorst);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            // Sends when nothing is cached, when the cached element is not in context, or when
            // CompareTo is non-zero. The earlier checks keep Value from being read on a null or
            // out-of-context element.
            if (LatestTdscdmaHsPdschIscpWorst == null || LatestTdscdmaHsPdschIscpWorst.InContext == false || LatestTdscdmaHsPdschIscpWorst.Value.CompareTo(value) != 0)
            {
                LatestTdscdmaHsPdschIscpWorst = new TdscdmaHsPdschIscpWorst(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaHsPdschIscpWorst);
            }
        }

        /// <summary>
        /// A private setter means derived composers can read the last element but not replace it.
        /// </summary>
        protected TdscdmaHsPdschIscpWorst LatestTdscdmaHsPdschIscpWorst
        {
            get { return latestTdscdmaHsPdschIscpWorst; }
            private set { latestTdscdmaHsPdschIscpWorst = value; }
        }
        #endregion Implementation
    }
}
