using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// Supports the creation of InformationElementCache instances.
    /// </summary>
    public sealed class InformationElementCacheFactory
    {
        #region Fields
        private static readonly InformationElementCacheFactory m_instance;
        #endregion

        #region Constructors
        static InformationElementCacheFactory()
        {
            m_instance = new InformationElementCacheFactory();
        }

        private InformationElementCacheFactory()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Singleton semantics.
        /// </summary>
        public static InformationElementCacheFactory Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates an NIFR cache instance with the specified parameters.
        /// </summary>
        /// <returns>An InformationElementCache instance with the specified parameters.</returns>
        public InformationElementCache<TIe> CreateCache<TIe>() where TIe : Domain.Refinement.InformationElement
        {
            return new InformationElementCache<TIe>();
        }

        public InformationElementCache<TIe> CreateCache<TIe>(int cacheSize) where TIe : Domain.Refinement.InformationElement, new()
        {
            return new InformationElementCache<TIe>(cacheSize, null);
        }
        #endregion
    }
}
