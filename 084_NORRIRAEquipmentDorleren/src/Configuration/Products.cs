using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Dorleren.Configuration
{
    #region Products
    internal class Products
    {
        private static readonly Products m_instance;
        private Collection<IProduct> m_list;

        /// <summary>
        /// Returns an instance of the one and only Products object.
        /// </summary>
        public static Products Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Returns the list of IProduct objects.
        /// </summary>
        public Collection<IProduct> List
        {
            get
            {
                return m_list;
            }
        }

        /// <summary>
        /// Returns the IProduct that has the given hardware identity.
        /// </summary>
        public IProduct Find(Identity identity)
        {
            IProduct ci = null;

            // Returns the first product whose identity matches. Returns null when none matches, so
            // callers must handle a missing product.
            foreach (IProduct cj in List)
                if (cj.Identity == identity)
                {
                    ci = cj;
                    break;
                }

            return ci;
        }

        /// <summary>
        /// Runs once, before Instance is first read, so every caller shares the same Products
        /// object.
        /// </summary>
        static Products()
        {
            m_instance = new Products();
        }

        private Products()
        {
            m_list = new Collection<IProduct> { new Product.GenericDorleren(), new Product.Dorleren18Usb() };
        }
    }
    #endregion
}
