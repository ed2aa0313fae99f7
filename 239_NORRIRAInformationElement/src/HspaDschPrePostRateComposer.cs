/*
 * Builds and sends paired pre-rate and post-rate elements for subclasses, which supply the time
 * and both percentages. Create sends the pre rate first and then the post rate, recording each as
 * the latest instance. CreateOutOfContext reads those records and sends a valueless instance only
 * for an element whose latest instance is in context, so repeated calls do not send again.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaDschPreRate)]
    [ComposesInformationElement(InformationElementIdentity.HspaDschPostRate)]
    public abstract class HspaDschPrePostRateComposer : Composer
    {
        /// <summary>
        /// Written only through the private property setters and null until Create first runs.
        /// </summary>
        private HspaDschPostRate m_latestHspaDschPostRate;
        private HspaDschPreRate m_latestHspaDschPreRate;

        /// <summary>
        /// Creates a new instance of the PrePostRate composition set.
        /// </summary>
        protected HspaDschPrePostRateComposer()
        {
        }

        protected void Create(UtcTime utcTime, PercentageValue preRate, PercentageValue postRate)
        {
            LatestHspaDschPreRate = new HspaDschPreRate(utcTime, ProviderInstanceIdentity, preRate);
            Send(LatestHspaDschPreRate);
            LatestHspaDschPostRate = new HspaDschPostRate(utcTime, ProviderInstanceIdentity, postRate);
            Send(LatestHspaDschPostRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Here the post rate is handled before the pre rate, the reverse of Create. The two
            // checks are independent, so if only the post rate is in context, only the post rate
            // is replaced and sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschPostRate))
            {
                LatestHspaDschPostRate = new HspaDschPostRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschPostRate);
            }
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschPreRate))
            {
                LatestHspaDschPreRate = new HspaDschPreRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschPreRate);
            }
        }

        /// <summary>
        /// The latest created (and sent) instance of the post rate value.
        /// </summary>
        protected HspaDschPostRate LatestHspaDschPostRate
        {
            get { return m_latestHspaDschPostRate; }
            private set { m_latestHspaDschPostRate = value; }
        }

        /// <summary>
        /// The latest created (and sent) instance of the pre rate value.
        /// </summary>
        protected HspaDschPreRate LatestHspaDschPreRate
        {
            get { return m_latestHspaDschPreRate; }
            private set { m_latestHspaDschPreRate = value; }
        }
    }
}
