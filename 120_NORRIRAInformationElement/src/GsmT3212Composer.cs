/*
 * Caches the last GsmT3212 element a derived composer sent and sends a new one only on change.
 * CreateIfChanged hands the raw byte timer value to Create when there is no element, when the
 * latest is out of context, or when the value differs. CreateOutOfContext sends an element built
 * without a value only while the latest is in context. Create updates the cache before Send, so
 * each later comparison uses the value last sent.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;

    //**************************************************************************************************************
 /// <summary>
 /// Composes the GSM T3212 Information Element.
 /// </summary>
 //**************************************************************************************************************
    [ComposesInformationElement( InformationElementIdentity.GsmT3212 )]
    public abstract class GsmT3212Composer : Composer
    {
        private GsmT3212 gsmT3212;

        #region CreateInformationElement Methods
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no previous element, or one already out of context, nothing is sent.
            if(LatestGsmT3212 != null && LatestGsmT3212.InContext)
            {
                LatestGsmT3212 = new GsmT3212(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmT3212);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte rawTimerValue)
        {
            // The byte is widened to int before CompareTo, so the values 0..255 fit the
            // descriptor's range. For example, with 10 stored, a raw 10 sends nothing and a raw 11
            // sends a new element.
            if (LatestGsmT3212 == null ||
               !LatestGsmT3212.InContext ||
                LatestGsmT3212.Value.CompareTo(rawTimerValue) != 0)
            {
                Create(utcTime, rawTimerValue);
            }
        }
        #endregion

        #region Properties
        protected GsmT3212 LatestGsmT3212
        {
            get { return gsmT3212; }
            private set { gsmT3212 = value; }
        }
        #endregion

        #region Private Helper Methods
        /// <summary>
        /// This is the only place a valued element is built, so the cache is always set before
        /// Send.
        /// </summary>
        private void Create(UtcTime utcTime, int value)
        {
            LatestGsmT3212 = new GsmT3212(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmT3212);
        }

        #endregion
    }
}
