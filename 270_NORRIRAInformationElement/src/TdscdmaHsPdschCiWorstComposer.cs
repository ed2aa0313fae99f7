/*
 * Tracks the last TdscdmaHsPdschCiWorst element passed to Send and suppresses repeats. A derived
 * composer reports each value through CreateIfChanged and the absence of a value through
 * CreateOutOfContext, and each replaces the cached element before sending it.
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
    /// Represents a TDSCDMA HSDPA HSPDSCH Carrier to Interference-and-Noise Ratio where weakest value related to given code channel has been selected.
    /// </summary>
    /// <seealso cref="NORRIRA.Domain.Refinement.IInformationElement" />
    #endregion
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsPdschCiWorst)]
    public abstract class TdscdmaHsPdschCiWorstComposer : Composer
    {
        #region Implementation
        private TdscdmaHsPdschCiWorst latestTdscdmaHsPdschCiWorst;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been sent yet or the cached element is not in context, so a
            // valueless element is sent only right after an in-context one.
            if (LatestTdscdmaHsPdschCiWorst != null && LatestTdscdmaHsPdschCiWorst.InContext == true)
            {
                LatestTdscdmaHsPdschCiWorst = new TdscdmaHsPdschCiWorst(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsPdschCiWorst);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // A value is sent when nothing is cached, when the cached element is not in context,
            // or when CompareTo is non-zero. With 7 cached, a new 7 sends nothing and a 9 sends.
            if (LatestTdscdmaHsPdschCiWorst == null || LatestTdscdmaHsPdschCiWorst.InContext == false || LatestTdscdmaHsPdschCiWorst.Value.CompareTo(value) != 0)
            {
                LatestTdscdmaHsPdschCiWorst = new TdscdmaHsPdschCiWorst(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaHsPdschCiWorst);
            }
        }

        /// <summary>
        /// The private setter leaves the two methods above as the only writers; derived composers
        /// can only read it.
        /// </summary>
        protected TdscdmaHsPdschCiWorst LatestTdscdmaHsPdschCiWorst
        {
            get { return latestTdscdmaHsPdschCiWorst; }
            private set { latestTdscdmaHsPdschCiWorst = value; }
        }
        #endregion Implementation
    }
}
