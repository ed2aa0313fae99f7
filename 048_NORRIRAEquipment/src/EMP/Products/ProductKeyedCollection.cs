/*
 * Holds the fixed table of known EMP products, each entry pairing a product identification string,
 * a space code, a model identification, an identity, a concrete product type and a platform
 * version. The constructor adds every entry. The base keyed collection indexes entries by
 * ProductIdentification, while the two extra indexers scan them in insertion order to find one by
 * identity or by product type, returning null when nothing matches. Those scans and the factory's
 * lookups take the first match, so the order of the Add calls decides which entry wins when
 * several share an identity, a type or a model prefix.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    /// Represents a keyedcollection for EMP products.
    /// </summary>
    public class ProductKeyedCollection : System.Collections.ObjectModel.KeyedCollection<string, ProductInformation>
    {
        #region Constructor

        /// <summary>
        /// Instantiates a new instance of the <see cref="ProductKeyedCollection"/> class.
        /// </summary>
        public ProductKeyedCollection()
        {
            // Fallback entry for the generic identity, keyed by the empty string. Its empty model
            // id keeps it out of every model prefix search, and its empty key matches a substring
            // search only when the searched value is itself empty. It is added first, so the
            // identity and type indexers return this entry for the generic identity and type, not
            // the later "601" entry.
            Add(new ProductInformation(string.Empty,
                                       string.Empty,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.Generic,
                                       typeof(Generic),
                                       EmpPlatformVersion.A2));

            // Entries with literal strings are compared by the factory as given: the
            // identification by substring and the model id by prefix, both case by case through
            // the string methods used there.
            Add(new ProductInformation("2282959",
                                       string.Empty,
                                       "SonyCalvalinPrototype",
                                       NORRIRA.IdentityRepository.EMP.SonyCalvalinPrototype,
                                       typeof(SonyCalvalinPrototype),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation("SEMC-28",
                                       string.Empty,
                                       "CalvalinPrototype",
                                       NORRIRA.IdentityRepository.EMP.CalvalinPrototype,
                                       typeof(CalvalinPrototype),
                                       EmpPlatformVersion.A2));

            // This entry takes its identification and model strings from the identity object
            // itself rather than from literals, so the lookup keys follow whatever that identity
            // defines.
            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.C702.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.C702.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.C702,
                                       typeof(C702),
                                       EmpPlatformVersion.A2));

            // The model id "K600i" acts as a prefix rule, so any model name beginning with it
            // passes the model filter for this entry.
            Add(new ProductInformation("RBS6820",
                                       string.Empty,
                                       "K600i",
                                       NORRIRA.IdentityRepository.EMP.K600i,
                                       typeof(K600),
                                       EmpPlatformVersion.A1));

            // This entry and the next differ only in the last character of their model ids, and
            // the prefix rule keeps them apart: model "K790a" does not start with "K790i", and
            // "K790i" does not start with "K790a".
            Add(new ProductInformation("SEMC-37",
                                       string.Empty,
                                       "K790i",
                                       NORRIRA.IdentityRepository.EMP.K790i,
                                       typeof(K790i),
                                       EmpPlatformVersion.A1));

            Add(new ProductInformation("SE#K790a", 
                                       string.Empty,
                                       "K790a", 
                                       NORRIRA.IdentityRepository.EMP.K790a, 
                                       typeof(K790a), 
                                       EmpPlatformVersion.A1));

            Add(new ProductInformation("K800",
                                       string.Empty,
                                       "K800i",
                                       NORRIRA.IdentityRepository.EMP.K800i,
                                       typeof(K800),
                                       EmpPlatformVersion.A1));

            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.TM506.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.TM506.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.TM506,
                                       typeof(TM506),
                                       EmpPlatformVersion.A2));

            // Substring matching can join unrelated entries. The input "-21" occurs in both
            // "CKD2003-21" and "KAG2000-21", and the factory then separates them only through the
            // model name ("W600i" versus "BertaAlpha20"), an exact key match, a space code or
            // insertion order.
            Add(new ProductInformation("CKD2003-21",
                                       string.Empty,
                                       "W600i",
                                       NORRIRA.IdentityRepository.EMP.W600,
                                       typeof(W600),
                                       EmpPlatformVersion.A1));

            Add(new ProductInformation("RBS-6601", 
                                       string.Empty,
                                       "W760i", 
                                       NORRIRA.IdentityRepository.EMP.W760i, 
                                       typeof(W760),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.Z750i.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.Z750i.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.Z750i,
                                       typeof(Z750),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.C905a.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.C905a.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.C905a,
                                       typeof(C905a),
                                       EmpPlatformVersion.A2));

            // The W995 entries share ProductIdentification and ModelIdentification and differ in
            // SpaceCode and identity, so the identification and model filters cannot tell the
            // plain and Edge variants apart; only the space code step of GetIdentity can pick one
            // of them.
            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.W995.ProductIdentification,
                                       NORRIRA.IdentityRepository.EMP.W995.SpaceCode,
                                       NORRIRA.IdentityRepository.EMP.W995.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.W995,
                                       typeof(W995),
                                       EmpPlatformVersion.A2));

            // Differs from the entry above only in its space code, identity and product type.
            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.W995.ProductIdentification,
                                       NORRIRA.IdentityRepository.EMP.W995Edge.SpaceCode,
                                       NORRIRA.IdentityRepository.EMP.W995.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.W995Edge,
                                       typeof(W995Edge),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.W995.ProductIdentification,
                                       NORRIRA.IdentityRepository.EMP.W995.SpaceCode,
                                       NORRIRA.IdentityRepository.EMP.W995.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.W995,
                                       typeof(W995),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.W995.ProductIdentification,
                                       NORRIRA.IdentityRepository.EMP.W995Edge.SpaceCode,
                                       NORRIRA.IdentityRepository.EMP.W995.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.W995Edge,
                                       typeof(W995Edge),
                                       EmpPlatformVersion.A2));
 
            Add(new ProductInformation("ST19i", 
                                       string.Empty,
                                       "SH825", 
                                       NORRIRA.IdentityRepository.EMP.SH825, 
                                       typeof(SH825), 
                                       EmpPlatformVersion.A1));

            // Shares the model id "BertaAlpha20" with the next entry, so a model name alone cannot
            // separate the two. Of this pair, GetIdentityFromModelId returns this entry for any
            // model beginning with "BertaAlpha20", because it was added first.
            Add(new ProductInformation("KAG2000-21",
                                       string.Empty,
                                       "BertaAlpha20",
                                       NORRIRA.IdentityRepository.EMP.BertaAlpha20Wcdma,
                                       typeof(BertaAlpha20Wcdma),
                                       EmpPlatformVersion.A1));

            // Through GetIdentity this entry is reached by its own identification "BE1840", which
            // does not occur in "KAG2000-21", so the entry above is filtered out before the model
            // check.
            Add(new ProductInformation("BE1840", 
                                       string.Empty,
                                       "BertaAlpha20", 
                                       NORRIRA.IdentityRepository.EMP.BertaAlpha20Lte, 
                                       typeof(BertaAlpha20Lte), 
                                       EmpPlatformVersion.A2));

            // This entry and the next are two keys for the same identity and product type. The
            // identity and type indexers return this first one, while either key leads GetIdentity
            // to the same identity.
            Add(new ProductInformation("RBS6815", 
                                       string.Empty,
                                       "F3607GWn-EDj", 
                                       NORRIRA.IdentityRepository.EMP.F3607,
                                       typeof(F3607),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation("RD1315",
                                       string.Empty,
                                       "F3607GWn-EDj",
                                       NORRIRA.IdentityRepository.EMP.F3607,
                                       typeof(F3607),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.SH943.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.SH943.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.SH943,
                                       typeof(SH943),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation("SEMC-38",
                                       string.Empty,
                                       "SH940",
                                       NORRIRA.IdentityRepository.EMP.SH940,
                                       typeof(SH940),
                                       EmpPlatformVersion.A2));

            // "601" maps to the generic identity and type and has no model id. It also occurs
            // inside "RBS-6601", so an input of "601" without a model name matches several
            // entries, and GetIdentity's exact-key step then gives the generic identity. With
            // model "W760i" the model filter drops this entry and keeps the "RBS-6601" one.
            Add(new ProductInformation("601",
                                       string.Empty,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.Generic,
                                       typeof(Generic),
                                       EmpPlatformVersion.A2));

            // The model id "SGH-T609V" is matched by prefix, so a model name of just "SGH-T609"
            // does not reach this entry through the model filter.
            Add(new ProductInformation("SGH-T609",
                                       string.Empty,
                                       "SGH-T609V",
                                       NORRIRA.IdentityRepository.EMP.SghT959V,
                                       typeof(SghT959V),
                                       EmpPlatformVersion.A2));

            // The only entry in this table that uses the Thor platform version.
            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.M720.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.M720.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.M720,
                                       typeof(M720),
                                       EmpPlatformVersion.Thor));

            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.SghI997.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.SghI997.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.SghI997,
                                       typeof(SghI997),
                                       EmpPlatformVersion.A2));

            // SH105NORRIRA is added before SH105, so any first-match lookup that both entries
            // satisfy returns SH105NORRIRA.
            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.SH105NORRIRA.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.SH105NORRIRA.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.SH105NORRIRA,
                                       typeof(SH105NORRIRA),
                                       EmpPlatformVersion.A2));

            Add(new ProductInformation(NORRIRA.IdentityRepository.EMP.SH105.ProductIdentification,
                                       string.Empty,
                                       NORRIRA.IdentityRepository.EMP.SH105.ModelIdentification,
                                       NORRIRA.IdentityRepository.EMP.SH105,
                                       typeof(SH105),
                                       EmpPlatformVersion.A2));
        }

        #endregion

        #region Public Methods / Properties

        /// <summary>
        /// Gets a <see cref="ProductInformation"/> instance for a specific identity.
        /// </summary>
        public ProductInformation this[Identity identity]
        {
            // Linear scan of Items in insertion order, so each lookup takes time in proportion to
            // the number of entries, and the earliest entry with the identity wins.
            get
            {
                ProductInformation productInformation = null;
                foreach (var item in Items)
                {
                    // Null items are skipped, and identities are compared with the != operator, so
                    // the test follows whatever that operator means for the Identity type.
                    if (item == null || item.Identity != identity)
                    {
                        continue;
                    }

                    productInformation = item;
                    break;
                }

                // Null when no entry carries the identity, unlike the inherited string indexer,
                // which throws KeyNotFoundException for an unknown key.
                return productInformation;
            }
        }

        /// <summary>
        /// Gets a <see cref="ProductInformation"/> instance for a specific type.
        /// </summary>
        public ProductInformation this[System.Type type]
        {
            get
            {
                ProductInformation productInformation = null;
                // Same first-match scan as the identity indexer, comparing types with the ==
                // operator of System.Type.
                foreach (var item in Items)
                {
                    if (item != null && item.ProductType == type)
                    {
                        productInformation = item;
                        break;
                    }
                }

                // Null when no entry uses the type.
                return productInformation;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the key for a specific item.
        /// </summary>
        /// <param name="item">The ProductInformation instance of which the key is required.</param>
        /// <returns>Returns the key.</returns>
        protected override string GetKeyForItem(ProductInformation item)
        {
            // This key drives the inherited string indexer and Contains(string), which GetIdentity
            // uses for its exact-match step.
            return item.ProductIdentification;
        }

        #endregion
    }
}
