/*
 * Builds the VIA identity family with a generic entry and two model entries. Each model Identity
 * comes from a GUID string and is wrapped in a UniqueIdentity. The private constructor passes the
 * family Identity and the name "VIA" to the Family base and registers the entries with Add.
 * Instances come only from the internal CreateInstance.
 */
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class VIA : Family
    {
        #region Constants

        private const string VIAManufacturer = "VIA";
        private const string CoolpadManufacturer = "Coolpad";
        #endregion

        #region Identities

        public static readonly Identity Family = new Identity("{CF8F153F-49CA-4b87-A25A-35E6EEE499C1}");

        public static readonly Identity Generic = new Identity("{31C3FCDB-D452-4eaf-B3B1-FC9C92F504A2}");
        public static readonly Identity CBP7 = new Identity("{B99A48D2-B639-4355-AB14-F4E5A5681927}");
        public static readonly Identity Coolpad5860E = new Identity("{D019A709-0C32-44C2-8F7C-067551BA8BBE}");

        #endregion

        #region Identifiers

        /// <summary>
        ///   Not suppose to be used as unique identities but used temporarily or to extend the other identity tree (TAC).
        /// </summary>
        /// <seealso cref="M:UniqueIdentity" />
        private static readonly UniqueIdentity GenericUnique =
            new UniqueIdentity(Generic, "{C604E8A0-3BD3-480a-ADB5-67B385DC0076}", "{D9EEAC7A-8ACB-4C8E-A106-D5353DAE8C87}");

        /// <summary>
        /// CBP7Unique shares its second GUID with GenericUnique, while Coolpad5860EUnique below
        /// carries a different second GUID.
        /// </summary>
        private static readonly UniqueIdentity CBP7Unique =
            new UniqueIdentity(CBP7, 0, "{93F33F81-2D12-4828-9E1C-6F3AFCED1336}", "{D9EEAC7A-8ACB-4C8E-A106-D5353DAE8C87}");

        private static readonly UniqueIdentity Coolpad5860EUnique =
            new UniqueIdentity(Coolpad5860E, 0, "{36DB4D05-756E-4128-9FB4-84363F2FD876}", "{8DABD68F-4246-4B4B-9287-12D2455D2A03}");

        #endregion

        #region Constructors

        private VIA()
            : base(new FamilyIdentity(Family, "VIA"))
        {
            // Only GenericUnique is passed true, and it is registered before the two model
            // entries.
            Add(GenericUnique, true);
            Add(CBP7Unique);
            Add(Coolpad5860EUnique);
        }

        internal static VIA CreateInstance()
        {
            return new VIA();
        }

        #endregion
    }
}
