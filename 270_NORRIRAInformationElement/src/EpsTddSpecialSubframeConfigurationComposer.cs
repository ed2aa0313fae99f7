/*
 * Base for composers that publish EpsTddSpecialSubframeConfiguration elements and keep the last
 * one sent. CreateIfChanged sends a new element when there is no latest, when the latest is out of
 * context, or when its byte differs. CreateOutOfContext sends an element without a value, but only
 * right after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using System;


    [ComposesInformationElement(InformationElementIdentity.EpsTddSpecialSubframeConfiguration)]
    public abstract class EpsTddSpecialSubframeConfigurationComposer : Composer
    {
        private EpsTddSpecialSubframeConfiguration value;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsTddSpecialSubframeConfiguration != null
                && LatestEpsTddSpecialSubframeConfiguration.InContext)
            {
                LatestEpsTddSpecialSubframeConfiguration = new EpsTddSpecialSubframeConfiguration(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsTddSpecialSubframeConfiguration);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // An out-of-context latest always forces a send, even for an equal byte, so the value
            // is announced again after a gap; for example, with latest 3 out of context, a new 3
            // is sent.
            if (LatestEpsTddSpecialSubframeConfiguration == null
                || !LatestEpsTddSpecialSubframeConfiguration.InContext
                ||LatestEpsTddSpecialSubframeConfiguration.Value.CompareTo(value) != 0)
            {
                LatestEpsTddSpecialSubframeConfiguration = new EpsTddSpecialSubframeConfiguration(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsTddSpecialSubframeConfiguration);
            }
        }

        protected EpsTddSpecialSubframeConfiguration LatestEpsTddSpecialSubframeConfiguration
        {
            get { return value; }
            private set { this.value = value; }
        }
    }

}
