using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base class for a composer for the WcdmaActiveSetCpichEcNo information element.
    /// <para/>
    /// Creates and sends a new <see cref="WcdmaActiveSetCpichEcNo"/> IE when Create-method is called.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaActiveSetCpichEcNo)]
    public abstract class WcdmaActiveSetCpichEcNoComposer : Composer
    {
        /// <summary>
        /// Holds the last element this composer sent. CreateOutOfContext decides from it whether to
        /// send.
        /// </summary>
        private WcdmaActiveSetCpichEcNo latestWcdmaActiveSetCpichEcNo;

        /// <summary>
        /// Creates and sends a new <see cref="WcdmaActiveSetCpichEcNo"/> IE.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<EcNo> value)
        {
            // Recorded before Send, so a later CreateOutOfContext checks against this element.
            LatestWcdmaActiveSetCpichEcNo = new WcdmaActiveSetCpichEcNo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaActiveSetCpichEcNo);
        }

        /// <summary>
        /// Creates and sends a new <see cref="WcdmaActiveSetCpichEcNo"/> IE,
        /// if the latest one is not in context or is <see langword="null"/>.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent while the latest element is in context. If it is null or out of
            // context, a new out-of-context element is sent on every call.
            if (!IsNotNullAndInContext(LatestWcdmaActiveSetCpichEcNo))
            {
                LatestWcdmaActiveSetCpichEcNo = new WcdmaActiveSetCpichEcNo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaActiveSetCpichEcNo);
            }
        }

        protected WcdmaActiveSetCpichEcNo LatestWcdmaActiveSetCpichEcNo
        {
            get { return latestWcdmaActiveSetCpichEcNo; }
            private set { latestWcdmaActiveSetCpichEcNo = value; }
        }
    }
}
