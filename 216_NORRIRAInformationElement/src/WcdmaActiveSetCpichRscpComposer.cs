using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base class for a composer for the WcdmaActiveSetCpichRscp information element.
    /// <para/>
    /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscp"/> IE when Create-method is called.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaActiveSetCpichRscp)]
    public abstract class WcdmaActiveSetCpichRscpComposer : Composer
    {
        /// <summary>
        /// Holds the last element this composer sent. CreateOutOfContext decides from it whether to
        /// send.
        /// </summary>
        private WcdmaActiveSetCpichRscp latestWcdmaActiveSetCpichRscp;

        /// <summary>
        /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscp"/> IE.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            // Recorded before Send, so a later CreateOutOfContext checks against this element.
            LatestWcdmaActiveSetCpichRscp = new WcdmaActiveSetCpichRscp(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaActiveSetCpichRscp);
        }

        /// <summary>
        /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscp"/> IE,
        /// if the latest one is not in context or is <see langword="null"/>.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent while the latest element is in context. If it is null or out of
            // context, a new out-of-context element is sent on every call.
            if (!IsNotNullAndInContext(LatestWcdmaActiveSetCpichRscp))
            {
                LatestWcdmaActiveSetCpichRscp = new WcdmaActiveSetCpichRscp(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaActiveSetCpichRscp);
            }
        }

        protected WcdmaActiveSetCpichRscp LatestWcdmaActiveSetCpichRscp
        {
            get { return latestWcdmaActiveSetCpichRscp; }
            private set { latestWcdmaActiveSetCpichRscp = value; }
        }
    }
}
