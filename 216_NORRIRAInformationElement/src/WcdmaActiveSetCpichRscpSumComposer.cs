using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base class for a composer for the WcdmaActiveSetCpichRscpSum information element.
    /// <para/>
    /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscpSum"/> IE when Create-method is called.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaActiveSetRscpSum)]
    public abstract class WcdmaActiveSetCpichRscpSumComposer : Composer
    {
        /// <summary>
        /// Holds the last element this composer sent. CreateOutOfContext decides from it whether to
        /// send.
        /// </summary>
        private WcdmaActiveSetCpichRscpSum latestWcdmaActiveSetCpichRscpSum;

        /// <summary>
        /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscpSum"/> IE.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            // Recorded before Send, so a later CreateOutOfContext checks against this element.
            LatestWcdmaActiveSetCpichRscpSum = new WcdmaActiveSetCpichRscpSum(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaActiveSetCpichRscpSum);
        }

        /// <summary>
        /// Creates and sends a new <see cref="WcdmaActiveSetCpichRscpSum"/> IE,
        /// if the latest one is not in context or is <see langword="null"/>.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent while the latest element is in context. If it is null or out of
            // context, a new out-of-context element is sent on every call.
            if (!IsNotNullAndInContext(LatestWcdmaActiveSetCpichRscpSum))
            {
                LatestWcdmaActiveSetCpichRscpSum = new WcdmaActiveSetCpichRscpSum(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaActiveSetCpichRscpSum);
            }
        }

        protected WcdmaActiveSetCpichRscpSum LatestWcdmaActiveSetCpichRscpSum
        {
            get { return latestWcdmaActiveSetCpichRscpSum; }
            private set { latestWcdmaActiveSetCpichRscpSum = value; }
        }
    }
}
