/*
 * Caches the last EpsMcchConfigured element a derived composer sent and sends a new one only when
 * the state changes. CreateIfChanged sends a valued element when there is none yet, when the
 * latest is out of context, or when the flag differs. CreateOutOfContext sends an element built
 * without a value only while the latest one is in context. Both methods replace
 * LatestEpsMcchConfigured before calling Send, so the next comparison runs against what was last
 * sent.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;

    //**************************************************************************************************************
 /// <summary>
 /// Composes the EPS-MCCH Configured Information Element.
 /// </summary>
 //**************************************************************************************************************
    [ComposesInformationElement(InformationElementIdentity.LteEpsMcchConfigured)]
    public abstract class EpsMcchConfiguredComposer : Composer
    {
        private EpsMcchConfigured epsMcchConfigured;

        #region CreateInformationElement Methods

        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            // When IsNotNullAndInContext fails, short-circuit evaluation skips reading Value. For
            // example, if the latest is true and in context, a new true sends nothing and a new
            // false sends an element.
            if (!LatestEpsMcchConfigured.IsNotNullAndInContext() ||
                LatestEpsMcchConfigured.Value.CompareTo(value) != 0)
            {
                LatestEpsMcchConfigured = new EpsMcchConfigured(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsMcchConfigured);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element triggers a send, so nothing is sent before the
            // first valued element exists.
            if (LatestEpsMcchConfigured.IsNotNullAndInContext())
            {
                LatestEpsMcchConfigured = new EpsMcchConfigured(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsMcchConfigured);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter is private, so only the two create methods in this class can replace the
        /// cached element; derived composers can only read it.
        /// </summary>
        protected EpsMcchConfigured LatestEpsMcchConfigured
        {
            get { return epsMcchConfigured; }
            private set { epsMcchConfigured = value; }
        }
        #endregion
    }
}
