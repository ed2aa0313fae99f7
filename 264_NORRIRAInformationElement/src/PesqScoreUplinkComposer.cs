/*
 * Abstract composer for the uplink PESQ score element, registered under AqmPesqQualityUplink.
 * Create wraps the supplied AqmMosData in a new element and sends it. CreateOutOfContext sends a
 * value-less element only while the last one sent is in context, and LatestPesqScoreUplink tracks
 * that last element.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.AqmPesqQualityUplink)]
    public abstract class PesqScoreUplinkComposer : Composer
    {
        private PesqScoreUplink m_latestPesqScoreUplink;

        protected void Create(UtcTime utcTime, AqmMosData value)
        {
            // The element receives the result of Clone rather than the caller's object.
            LatestPesqScoreUplink = new PesqScoreUplink(utcTime, ProviderInstanceIdentity, value.Clone());
            Send(LatestPesqScoreUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestPesqScoreUplink != null && LatestPesqScoreUplink.InContext)
            {
                LatestPesqScoreUplink = new PesqScoreUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestPesqScoreUplink);
            }
        }

        protected PesqScoreUplink LatestPesqScoreUplink
        {
            get { return m_latestPesqScoreUplink; }
            private set { m_latestPesqScoreUplink = value; }
        }
    }
}
