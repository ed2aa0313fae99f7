/*
 * Builds GSM carrier to interference elements, sends them through the inherited Send and keeps the
 * last one sent. Create always sends; CreateOutOfContext sends a value-less element only if an
 * earlier element exists and is in context. The stored element sits behind a private property, so
 * derived composers cannot read it.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.GsmCarrierToInterference;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CarrierToInterference)]
    public abstract partial class GsmCarrierToInterferenceComposer : Composer
    {
        protected void Create(UtcTime utcTime, GsmCarrierToInterferenceValue value)
        {
            LatestGsmCarrierToInterference = new GsmCarrierToInterference(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterference);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Null before the first Create, so a call made first sends nothing.
            if (null != LatestGsmCarrierToInterference && LatestGsmCarrierToInterference.InContext)
            {
                LatestGsmCarrierToInterference = new GsmCarrierToInterference(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterference);
            }
        }

        private GsmCarrierToInterference latestGsmCarrierToInterference;
        private GsmCarrierToInterference LatestGsmCarrierToInterference
        {
            get { return this.latestGsmCarrierToInterference; }
            set { this.latestGsmCarrierToInterference = value; }
        }

        }
}
