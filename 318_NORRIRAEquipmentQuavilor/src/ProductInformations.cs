/*
 * Maps a product id plus a version string reported by a device to a Quavilor identity, using one
 * fixed table built once in a single shared instance. FindProduct first keeps the table entries
 * whose product id equals the given one exactly. Among those, the first entry whose non-empty
 * version string appears inside the reported version wins. If none does, the entry for that
 * product id with an empty version string is used as a fallback. FindIdentity wraps this lookup
 * and returns the Generic identity whenever no entry is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Quavilor
{
    // Renamed from Quavilor: the alias clashed with this namespace's equipment class Quavilor.
    using QuavilorModels = NORRIRA.IdentityRepository.Quavilor;

    /// <summary>
    /// This classs contains the definition 
    /// of all known Quavilor products.
    /// </summary>
    /// <remarks>
    /// Two properties are used to identify 
    /// a Quavilor product: the product id and 
    /// the version info.
    /// </remarks>
    internal sealed class ProductInformations
    {
        #region Constructor
        // Explicit static constructor to tell C# compiler
        // not to mark type as beforefieldinit
        static ProductInformations()
        {
            // Runs once, on first use of the type, so every caller of Instance shares this one
            // table.
            m_instance = new ProductInformations();
        }
        /// <summary>
        /// Private, so no other instance with a different table can be made.
        /// </summary>
        private ProductInformations()
        {
            // Order matters: within one product id the first matching version entry in this list
            // wins. An entry with an empty version string is that product id's fallback. Entries
            // with an empty product id are reached only when the caller passes an empty id. The
            // arbitrate value is stored on the entries, but FindProduct does not read it.
            m_list = new List<ProductInformation>
            {
                //The following pids will be mapped to version particular Identity:
                new ProductInformation("693", string.Empty , identity: QuavilorModels.UsbLte),
                new ProductInformation("693", "P738ZYKJ1" , identity: QuavilorModels.R900),

                new ProductInformation("9C74", string.Empty , identity: QuavilorModels.UsbLte),
                new ProductInformation("9C74", "P738ZYKA3R19" , identity: QuavilorModels.GtB3710),
                new ProductInformation("9C74", "P738ZYKJ1" , identity: QuavilorModels.R900),
                new ProductInformation("9C74", "GT-P5110ZWAXXW_DM" , identity: QuavilorModels.SghA305),
                new ProductInformation("9C74", "SGH-A307ARBY", identity: QuavilorModels.SghA307),

                new ProductInformation("F086", string.Empty, identity: QuavilorModels.UsbLte),

                new ProductInformation("C5DD", string.Empty, identity: QuavilorModels.UsbLte, arbitrate: false),
                new ProductInformation("C5DD", "P738ZYKA3R19", identity: QuavilorModels.GtB3710, arbitrate: false),
                new ProductInformation("C5DD", "SCH-R920ZSSS1" , identity: QuavilorModels.GtB3730, arbitrate: true),
                new ProductInformation("C5DD", "SCH-R920ZSJQ2" , identity: QuavilorModels.GtB3740, arbitrate: false),
                new ProductInformation("C5DD", "SCH-1W_SS_USR_EF20" , identity: QuavilorModels.Cmc221, arbitrate: true),

                new ProductInformation("ʹǈ" , string.Empty , identity : QuavilorModels.UsbLte),
                new ProductInformation("ʹǈ" , "SGH-A307ARBY" , identity : QuavilorModels.SghA307),

                new ProductInformation("BEE4", string.Empty,identity: QuavilorModels.AndroidLte),
                new ProductInformation("BEE4", "SCH-R910ZSAVZW" , identity: QuavilorModels.SchR910),

                //Y4000
                new ProductInformation("6CFF", "Y4000-DZKA1_v2" , identity: QuavilorModels.Y4000, arbitrate: true),

                new ProductInformation(string.Empty , "SGH-A307ARBY", identity: QuavilorModels.SghA307),
                new ProductInformation(string.Empty , "SGH-A307BARBY", identity: QuavilorModels.SghA307),

                new ProductInformation("6194" , string.Empty, identity: QuavilorModels.AndroidLte),
                new ProductInformation("6194", "SCH-I510VZKF6" , identity: QuavilorModels.SchI510),
                new ProductInformation("6194", "SCH-I501ZHBW101648" , identity: QuavilorModels.SchR920),

                new ProductInformation("6C87" , string.Empty, identity: QuavilorModels.AndroidLte),
                new ProductInformation("6C87", "SCH-I510VZKF6" , identity: QuavilorModels.SchI510),
                new ProductInformation("6C87", "SCH-I501ZHBW101648" , identity: QuavilorModels.SchR920),

                new ProductInformation("795B" , string.Empty, identity: QuavilorModels.AndroidLte),
                new ProductInformation("795B", "SCH-R920ZSAVZW" , identity: QuavilorModels.SchR920),
                new ProductInformation("795B", "SCH-R930ZSAVZW" , identity: QuavilorModels.SchR930),
                new ProductInformation("795B", "GT-P5220_LYW_02.OTF Multi 2.2 (R331)" , identity: QuavilorModels.SchR940),
                new ProductInformation("795B", "SCH-I501ZHBW101944" , identity: QuavilorModels.SchR820),
                new ProductInformation("795B", "SCH-I405ZKLC2" , identity: QuavilorModels.SchI405),
                new ProductInformation("795B", "SCH-I501ZHBW105947" , identity: QuavilorModels.SchI405),
                new ProductInformation("795B", "SCH-I501ZHBW102016" , identity: QuavilorModels.SchI405),
                new ProductInformation("795B", "SCH-I501ZHBW107016" , identity: QuavilorModels.SchI405),

                new ProductInformation("2B43" , string.Empty , identity: QuavilorModels.AndroidLte),
                new ProductInformation("2B43" , "SCH-R930ZSAVZW" , identity: QuavilorModels.SchR930),
                new ProductInformation("2B43" , "SCH-R920ZSAVZW" , identity: QuavilorModels.SchR920),
                new ProductInformation("2B43" , "GT-P5220_LYW_02.OTF Multi 2.2 (R331)" , identity: QuavilorModels.SchR940),
                new ProductInformation("2B43" , "SCH-I501ZHBW101944" , identity: QuavilorModels.SchR820),
                new ProductInformation("2B43" , "SCH-I510VZKF6" , identity: QuavilorModels.SchI510),
                new ProductInformation("2B43" , "SCH-I405ZKLC2" , identity: QuavilorModels.SchI405),
                new ProductInformation("2B43" , "SCH-I501ZHBW105947" , identity: QuavilorModels.SchI405),
                new ProductInformation("2B43" , "SCH-I501ZHBW102016" , identity: QuavilorModels.SchI405),
                new ProductInformation("2B43" , "SCH-I501ZHBW107016" , identity: QuavilorModels.SchI405),

                new ProductInformation("001b" , string.Empty , identity: QuavilorModels.AndroidLteB),
                new ProductInformation("001b" , "G900VRAMSG421.OTF" , identity: QuavilorModels.ShvE210s, arbitrate : true),
                new ProductInformation("001b" , "SGH-T399ZSAKT" , identity: QuavilorModels.SghT399, arbitrate: true),
                new ProductInformation("001b" , "G900VRKU2ANJ1.OTF" , identity: QuavilorModels.ShvE300k, arbitrate: true),

                new ProductInformation("C53F" , string.Empty , identity: QuavilorModels.AndroidLteB),
                new ProductInformation("C53F" , "SHV-E210L_1010" , identity: QuavilorModels.ShvE210l, arbitrate: true),
                new ProductInformation("C53F" , "G900VRAMSG421.OTF" , identity: QuavilorModels.ShvE210s, arbitrate : true),
                new ProductInformation("C53F" , "GT-P5210ZWAXER.ART Multi 1.0.0 (JB--V) BAK FTM" , identity: QuavilorModels.S222),

                new ProductInformation(string.Empty , string.Empty, identity: QuavilorModels.Generic)
            };
        }
        #endregion

        #region Properties
        /// <summary>
        /// The ProductInformations instance
        /// </summary>
        internal static ProductInformations Instance => m_instance;

        /// <summary>
        /// The product information list
        /// </summary>
        internal IEnumerable<ProductInformation> List => m_list;
        #endregion

        /// <summary>
        /// Finds the product.
        /// </summary>
        /// <param name="pid">The product id.</param>
        /// <param name="versionInfo">The version info.</param>
        internal ProductInformation FindProduct(string pid, string versionInfo)
        {
            // Stays null when either argument is null, when no entry has the product id, or when a
            // lookup below throws.
            ProductInformation result = null;
            try
            {
                // A null argument skips the lookup, so FindIdentity then returns Generic.
                if ((pid != null) && (versionInfo != null))
                {
                    // Uses string equality, which is exact and case-sensitive: "001B" would not
                    // match the table's "001b".
                    var infosMatchId = from productInfo in m_list where productInfo.ProductId == pid select productInfo;

                    // Count() runs the query; zero matches leaves result null.
                    if ((infosMatchId != null) && (infosMatchId.Count() > 0))
                    {
                        // Empty table versions are excluded because every string contains the
                        // empty string, so they would match any input. Matching is by substring: a
                        // reported "SCH-R920ZSAVZW-X" under "795B" matches the "SCH-R920ZSAVZW"
                        // entry.
                        var tempResults = from productInfo in infosMatchId
                                          where !string.IsNullOrEmpty(productInfo.VersionInfo) &&
                                          versionInfo.Contains(productInfo.VersionInfo)
                                          select productInfo;

                        // Takes the first hit in list order, so an earlier entry shadows a later
                        // one that would also match.
                        var infoMatchesVersionInfo = tempResults.Count() > 0 ? 
                                                     tempResults.First() : 
                                                     null;

                        if (infoMatchesVersionInfo == null)
                        {
                            // Falls back to the product id's empty-version entry. First throws
                            // InvalidOperationException if there is none. For example, "6CFF" with
                            // a version not containing its one string ends in the catch below, and
                            // the result is null.
                            infoMatchesVersionInfo = infosMatchId.First(productInfo => string.IsNullOrEmpty(productInfo.VersionInfo));
                        }

                        // Always true at this point, because First either returns an entry or
                        // throws.
                        if (infoMatchesVersionInfo != null)
                        {
                            result = infoMatchesVersionInfo;
                        }
                    }
                }
            }
            catch (ArgumentNullException anEx)
            {
                // Logged at verbose level with an empty message; result stays null.
                Tracer.Write(TraceCategory.Equipment,
                                             TraceEventType.Verbose,
                                             "", anEx.ToString());
            }
            catch (InvalidOperationException ioEx)
            {
                // This is reached when a product id has entries but none has an empty version
                // string and no version matched; result stays null.
                Tracer.Write(TraceCategory.Equipment,
                                             TraceEventType.Verbose,
                                             "", ioEx.ToString());
            }

            // Null here makes FindIdentity fall back to Generic.
            return result;
        }

        /// <summary>
        /// Finds the identity.
        /// </summary>
        /// <param name="pid">The pid.</param>
        /// <param name="versionInfo">The version info.</param>
        internal Identity FindIdentity(string pid, string versionInfo)
        {
            // This is the default for any failed lookup. FindIdentity("F086", "x") gives UsbLte
            // through the fallback entry, while an unknown id such as "ABCD" gives Generic. The
            // table's own Generic entry is only hit for an empty id with an unmatched version.
            Identity identity = QuavilorModels.Generic;

            var product = FindProduct(pid, versionInfo);
            if (product != null)
            {
                identity = product.Identity;
            }

            return identity;
        }

        #region Data
        /// <summary>
        /// Set only by the static constructor.
        /// </summary>
        private readonly static ProductInformations m_instance;

        /// <summary>
        /// Filled once in the constructor. List exposes it as IEnumerable, so callers can read it
        /// but not add or remove entries.
        /// </summary>
        private readonly List<ProductInformation> m_list;
        #endregion
    }
}
