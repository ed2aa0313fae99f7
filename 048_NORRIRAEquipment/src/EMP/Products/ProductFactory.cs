/*
 * Maps device identification strings to EMP identities and turns an identity into a configured
 * IProduct. GetIdentity and GetIdentityFromModelId search the product table by substring, model
 * prefix and space code, and fall back to the generic EMP identity when nothing matches.
 * CreateProduct looks up the registered product type for an identity, creates it by reflection and
 * then attaches the supervisor, license and optional collaborators. Every lookup reads the one
 * ProductKeyedCollection built when the shared Instance is first accessed, so wherever several
 * entries match, the result depends on that collection's insertion order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;

using NORRIRA.Equipment.EMP.AT;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    /// A factory for <see cref="IProduct"/> instances.
    /// </summary>
    internal class ProductFactory
    {
        #region Member variables

        /// <summary>
        /// Registry of every known product entry, filled entirely by the collection's own
        /// constructor; this class only reads it, so every method here sees the same fixed set.
        /// </summary>
        private ProductKeyedCollection m_dictionary;

        /// <summary>
        /// Single shared factory, created lazily by the Instance getter; because the constructor is
        /// private, that getter is the only way to obtain one.
        /// </summary>
        private static ProductFactory m_instance;
        #endregion

        #region Internal methods

        /// <summary>
        /// Creates a new <see cref="IProduct"/> instance.
        /// </summary>
        /// <param name="productIdentity"></param>
        /// <param name="portHandler">Port supervisor instance.</param>
        /// <param name="licenseInfo"></param>
        /// <returns></returns>
        internal IProduct CreateProduct(Identity productIdentity, EmpAtSupervisor portHandler, UeLicenseInfo licenseInfo)
        {
            // Passes null for the descriptor, scheduler link and phone number resolver, so the
            // created product ends up with those properties set to null.
            return CreateProduct(productIdentity, portHandler, licenseInfo, null, null, null);
        }

        /// <summary>
        /// Creates a new <see cref="IProduct"/> instance.
        /// </summary>
        /// <param name="productIdentity"></param>
        /// <param name="portHandler">Port supervisor instance.</param>
        /// <param name="licenseInfo"></param>
        /// <param name="equipmentDescriptor"></param>
        /// <returns></returns>
        internal IProduct CreateProduct(Identity productIdentity,
                                        EmpAtSupervisor portHandler,
                                        UeLicenseInfo licenseInfo,
                                        NORRIRA.Equipment.Framework.EquipmentDescriptor equipmentDescriptor,
                                        NORRIRA.Equipment.QualityMeasurement.Utils.IVoiceQualityMeasurementSchedulerLink schedulerLink,
                                        Func<Core.Trace.ITracer, Business.PhoneNumber> phoneNumberResolver)
        {
            IProduct product = null;
            // Resolves through the collection's Identity indexer, which scans entries in insertion
            // order and returns null rather than throwing when the identity is unknown.
            ProductInformation productInformation = m_dictionary[productIdentity];

            if (productInformation != null)
            {
                // Activator.CreateInstance needs a public parameterless constructor on the
                // registered type; the as cast yields null instead of throwing if that type does
                // not implement IProduct, and the null check below then skips configuration.
                product = Activator.CreateInstance(productInformation.ProductType) as IProduct;
            }
            else
            {
                // An unknown identity is only traced, and the method still goes on to return null,
                // so a null product reaches the caller.
                Tracer.Write(TraceCategory.Debug,
                             TraceEventType.Warning,
                             "Cannot create EMP product for identity: {0}. Identity is not resolved in kit product factory or in APN.",
                             productIdentity);
            }

            // Dependencies are assigned only after construction, so the product's constructor
            // cannot rely on any of them being set yet.
            if (product != null)
            {
              product.AtSupervisor = portHandler;
              product.LicenseInformation = licenseInfo;
              product.Descriptor = equipmentDescriptor;
              product.VoiceQualityMeasurementSchedulerLink = schedulerLink;
              product.PhoneNumberResolver = phoneNumberResolver;
            }

            return product;
        }

        /// <summary>
        /// Retrieves the identity corresponding to the specified parameters.
        /// </summary>
        /// 
        /// <param name="productIdentification">The product identification.</param>
        /// <param name="modelName">The model name.</param>
        /// <param name="spaceCode">The spaceCode.</param>
        /// <returns></returns>
        internal Identity GetIdentity(string productIdentification, string modelName, string spaceCode)
        {
            // Starts from the generic identity, which is what comes back whenever the filters
            // below leave no match.
            Identity identityToReturn = NORRIRA.IdentityRepository.EMP.Generic;
            IEnumerable<ProductInformation> query = null;

            try
            {
                // Keeps entries whose stored ProductIdentification contains the input as a
                // substring, so a partial value can match several entries: "SEMC-3" matches both
                // "SEMC-37" and "SEMC-38", and an empty input matches every entry. The query is
                // lazy and only runs at the Count calls below.
                query = from productInformation in m_dictionary
                        where productInformation.ProductIdentification.Contains(productIdentification)
                        select productInformation;
            }
            catch (ArgumentNullException)
            {
                Tracer.Write(TraceCategory.Debug,
                             TraceEventType.Warning,
                             "Query for EMP product information failed for input value: {0}",
                             productIdentification);
            }

            // A model name narrows the matches to entries whose non-empty ModelIdentification is a
            // prefix of it. Continuing the example, "SEMC-3" with model "K790i" keeps the
            // "SEMC-37" entry and drops "SEMC-38", whose model id is "SH940". Entries without a
            // model id are excluded whenever a model name is given.
            if (!string.IsNullOrEmpty(modelName))
            {
                IEnumerable<ProductInformation> modelQuery = null;

                try
                {
                    modelQuery = from prodInf in query
                                 where !string.IsNullOrEmpty(prodInf.ModelIdentification) && modelName.StartsWith(prodInf.ModelIdentification)
                                 select prodInf;
                }
                catch (ArgumentNullException)
                {
                    Tracer.Write(TraceCategory.Debug, 
                                 TraceEventType.Warning, 
                                 "Query for EMP product information failed for input values: {0} {1}", 
                                 productIdentification, 
                                 modelName);
                }

                // The narrowed query replaces the original only when it was built; otherwise the
                // product identification matches are kept as they are.
                if (modelQuery != null)
                {
                    query = modelQuery;
                }
            }

            // Exactly one remaining match decides the identity directly.
            if (query.Count() == 1)
            {
                identityToReturn = query.First().Identity;
            }
            else if (query.Count() > 1)
            {
                // With several matches, an entry whose key equals the input exactly wins;
                // otherwise the first match in insertion order is used. Contains is checked first
                // because the inherited string indexer throws for a missing key.
                if (m_dictionary.Contains(productIdentification))
                {
                    identityToReturn = m_dictionary[productIdentification].Identity;
                }
                else
                {
                    identityToReturn = query.First().Identity;
                }

                // A space code can override that choice, but only when it narrows the remaining
                // matches to a single entry. Zero or several space code matches keep the identity
                // chosen above.
                if (!string.IsNullOrEmpty(spaceCode))
                {
                    query = from prodInf in query
                            where prodInf.SpaceCode.Equals(spaceCode)
                            select prodInf;
                    if (query.Count() == 1)
                    {
                        identityToReturn = query.First().Identity;
                    }
                }
            }
            
            return identityToReturn;
        }

        /// <summary>
        /// Retrieves the identity corresponding to model id.
        /// </summary>
        /// 
        /// <param name="modelIdentification">model Identification.</param>
        /// 
        /// <returns>user/product identity.</returns>
        internal Identity GetIdentityFromModelId(string modelIdentification)
        {
            Identity identityToReturn = NORRIRA.IdentityRepository.EMP.Generic;
            // Uses the same prefix rule as GetIdentity's model filter: an entry matches when its
            // non-empty ModelIdentification is the start of the input. For example, "K790a"
            // matches the "K790a" entry but not the "K790i" one.
            IEnumerable<ProductInformation> query = from prodId in m_dictionary
                    where  
                    !string.IsNullOrEmpty(prodId.ModelIdentification) && modelIdentification.StartsWith(prodId.ModelIdentification)
                    select prodId;
            // When several entries match, the earliest one added wins; with no match the generic
            // identity stays in place.
            if (query.Count() > 0)
            {
                identityToReturn = query.First().Identity;
            }
            return identityToReturn;
        }

        /// <summary>
        /// Gets a <see cref="ProductInformation"/> instance.
        /// </summary>
        /// <param name="productType">The product type.</param>
        /// <remarks>Thread-safe</remarks>
        /// <returns>Returns a <see cref="ProductInformation"/> instance.</returns>
        internal ProductInformation GetProductInformation(Type productType)
        {
            // Returns the first entry registered with that type, or null when there is none.
            return m_dictionary[productType];
        }

        /// <summary>
        /// Gets a <see cref="ProductInformation"/> instance.
        /// </summary>
        /// <param name="identity">The user/product identity.</param>
        /// <remarks>Thread-safe</remarks>
        /// <returns>Returns a <see cref="ProductInformation"/> instance.</returns>
        internal ProductInformation GetProductInformation(Identity identity)
        {
            // Returns the first entry registered under that identity, or null when there is none.
            return m_dictionary[identity];
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Building the collection fills in the whole product table, so this happens once for the
        /// single factory.
        /// </summary>
        private ProductFactory()
        {
            m_dictionary = new ProductKeyedCollection();
        }

        #endregion

        #region Properties

        internal static ProductFactory Instance
        {
            get
            {
                // Created on first access; later calls return the same factory and therefore the
                // same collection.
                if (m_instance == null)
                {
                    m_instance = new ProductFactory();
                }

                return m_instance;
            }
        }

        #endregion
  }
}
