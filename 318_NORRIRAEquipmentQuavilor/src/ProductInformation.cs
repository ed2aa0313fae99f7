using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Quavilor
{
    class ProductInformation
    {
        string m_productId , m_versionInfo;
        Identity m_identity;
        bool m_edgeHspaSupport;

        /// <summary>
        /// The EDGE/HSPA support flag defaults to false.
        /// </summary>
        internal ProductInformation(string pid, string versionInfo, Identity identity)
            : this(pid, versionInfo, identity, false)
        {
        }

        /// <summary>
        /// The values are stored as given, with no null checks. The setters are private and are
        /// only called here, so an instance does not change after construction.
        /// </summary>
        // The product list names the EDGE/HSPA support flag 'arbitrate' (guess: the one flag a product carries).
        internal ProductInformation(string pid, string versionInfo, Identity identity, bool arbitrate)
        {
            ProductId = pid;
            VersionInfo = versionInfo;
            Identity = identity;
            IsEdgeHspaSupported = arbitrate;
        }

        internal string ProductId
        {
            get { return m_productId; }
            private set {m_productId = value;}
        }

        internal string VersionInfo
        {
            get
            {
                return m_versionInfo;
            }

            private set
            {
                m_versionInfo = value;
            }
        }

        internal Identity Identity
        {
            get { return m_identity; }
            private set {m_identity = value;}
        }

        internal bool IsEdgeHspaSupported 
        { 
            get { return m_edgeHspaSupport; }
            private set { m_edgeHspaSupport = value; }
        }
    }
}
