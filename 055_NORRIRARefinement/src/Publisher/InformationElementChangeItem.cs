using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// An Information Element objects change.
    /// </summary>
    internal class InformationElementChangeItem<TIe> where TIe : Domain.Refinement.InformationElement
    {
        #region Constructors

        public InformationElementChangeItem(UtcTime time, long index,
            ProviderCompoundIdentity providerInstanceIdentity,
            InformationElementCache<TIe> cache)
        {
            Time = time;
            Index = index;
            ProviderInstanceIdentity = providerInstanceIdentity;
            Cache = cache;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Timestamp of the information element.
        /// </summary>
        public UtcTime Time { get; private set; }

        public long Index { get; private set; }

        public ProviderCompoundIdentity ProviderInstanceIdentity { get; private set; }

        /// <summary>
        /// Queries the NIFR cache to obtain the latest known value for the Information Element.
        /// </summary>
        /// <returns>The latest information element of this identity.</returns>
        public TIe InformationElement
        {
            get
            {
                if (-1 == Index)
                {
                    return Cache.GetTypedValue(Time, ProviderInstanceIdentity);
                }
                else
                {
                    return Cache.GetTypedValue(Index, ProviderInstanceIdentity);
                }
            }
        }

        public InformationElementCache<TIe> Cache { get; private set; }

        #endregion
    }
}
