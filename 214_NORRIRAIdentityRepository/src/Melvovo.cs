/*
 * Builds the Melvovo identity family with one generic entry and three module entries. Each entry
 * pairs an Identity with GUID strings in a UniqueIdentity. The private constructor hands the
 * family Identity and the name "Melvovo" to the Family base and registers every entry with Add.
 * Callers inside the assembly obtain a fresh instance through CreateInstance.
 */
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class Melvovo : Family
    {
        #region Constants

        private const string MelvovoManufacturer = "Melvovo";

        #endregion

        #region Identities

        public static readonly Identity Family = new Identity("{DC16CE6C-81BC-4feb-8350-1E33E17E19BB}");

        /// <summary>
        /// The Identity fields must be declared above the UniqueIdentity fields that read them,
        /// because static initializers run top to bottom.
        /// </summary>
        public static readonly Identity Generic = new Identity("{8DF60959-0E01-440c-BDEB-24E88224266C}");
        public static readonly Identity SQN3010A = new Identity("{AB8169D5-46D7-4264-A2DB-637775A918FD}");
        public static readonly Identity SQN3120 = new Identity("{0D893458-153E-4E2E-B5D6-D59630896F6D}");
        public static readonly Identity Sqn31X0 = new Identity("{B91F21E9-927E-4B25-9351-6DB6190A7E9E}");

        #endregion

        #region Identifiers

        /// <summary>
        ///   Not suppose to be used as unique identities but used temporarily or to extend the other identity tree (TAC).
        /// </summary>
        /// <seealso cref="M:UniqueIdentity" />
        private static readonly UniqueIdentity GenericUnique =
            new UniqueIdentity(Generic, "{C604E8A0-3BD3-480a-ADB5-67B385DC0076}", "{482C345B-20CC-4ca3-9F4E-280E3C25E585}");

        #region Modules Unique Identity Declaration

        /// <summary>
        /// Unlike GenericUnique, the module entries use the overload that takes a numeric argument,
        /// 0 for all three, and they share one second GUID string.
        /// </summary>
        private static readonly UniqueIdentity SQN3010AUnique =
        new UniqueIdentity(SQN3010A, 0, "{14AA3B57-5CF8-4125-B94E-5F0C5CA0B8FE}", "{482C345B-20CC-4CA3-9F4E-280E3C25E585}"); // Melvovo SQN3010A NB-IoT Module 

        private static readonly UniqueIdentity SQN3120Unique =
            new UniqueIdentity(SQN3120, 0, "{752D8A54-6D30-4605-9FD6-8CB72D7062AC}", "{482C345B-20CC-4CA3-9F4E-280E3C25E585}"); // Melvovo SQN3120 NB-IoT Module 

        private static readonly UniqueIdentity Sqn31X0Unique =
            new UniqueIdentity(Sqn31X0, 0, "{AAD2D02E-E024-444F-85A6-9E5F5537D5E9}", "{482C345B-20CC-4CA3-9F4E-280E3C25E585}"); // Melvovo SQN31X0 NB-IoT Module 

        #endregion Modules unique identity declaration

        #endregion Identifiers

        #region Constructors

        private Melvovo()
            : base(new FamilyIdentity(Family, "Melvovo"))
        {
            // GenericUnique is the only entry passed true and is added first; the modules follow
            // in declaration order.
            Add(GenericUnique, true);
            Add(SQN3010AUnique);
            Add(SQN3120Unique);
            Add(Sqn31X0Unique);
        }

        /// <summary>
        /// The only way to get an instance, since the constructor is private; internal keeps
        /// callers within this assembly.
        /// </summary>
        internal static Melvovo CreateInstance()
        {
            return new Melvovo();
        }

        #endregion
    }
}
