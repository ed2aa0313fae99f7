using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.IntersystemTdscdmaNeighborRscp)]
    public abstract class IntersystemTdscdmaNeighborRscpComposer : Composer
    {
        /// <summary>
        /// Sends on every call, even when the values equal the last element. There is no change
        /// check here.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<NORRIRA.Business.ReceivedSignalCodePower> value)
        {
            LatestIntersystemTdscdmaNeighborRscp = new IntersystemTdscdmaNeighborRscp(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemTdscdmaNeighborRscp);
        }

        /// <summary>
        /// Creates an information element that is marked as out of context.
        /// Only this composer or derived classes can create out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Out of context goes out only while the last element is in context. Repeated calls
            // send once, and nothing is sent before the first value.
            if (LatestIntersystemTdscdmaNeighborRscp != null && LatestIntersystemTdscdmaNeighborRscp.InContext)
            {
                LatestIntersystemTdscdmaNeighborRscp = new IntersystemTdscdmaNeighborRscp(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemTdscdmaNeighborRscp);
            }
        }

        // ReSharper disable once MemberCanBePrivate.Global
        protected IntersystemTdscdmaNeighborRscp LatestIntersystemTdscdmaNeighborRscp { get; private set; }
    }
}
