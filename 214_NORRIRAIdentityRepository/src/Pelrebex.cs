/*
 * Defines the Pelrebex family with a generic Pelrebex entry and an iPhone entry under the Apple
 * manufacturer name. Both are built with 0 and their own Identity's Value as the descriptive
 * string, and the constructor registers them, giving the generic one the true flag.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class Pelrebex: Family
    {
        private const string AppleManufacturer = "Apple";
        private const string PelrebexManufacturer = "Pelrebex";
        
        public static readonly Identity Family = new Identity("732fd711-44e5-4f98-ba10-00f6e8e94b40");
        public static readonly Identity Generic = new Identity("48cbc04c-95f8-4e5c-9e8a-bd7d078a58a8");
        public static readonly Identity iPhone = new Identity("848f9dea-034b-4656-9112-646f08052f48");
     
        /// <summary>
        /// These fields read Generic and iPhone during static initialization, so they must stay
        /// after those fields in the file.
        /// </summary>
        private static readonly UniqueIdentity PelrebexUnique = new UniqueIdentity(Generic, 0, Generic.Value, PelrebexManufacturer);
        private static readonly UniqueIdentity iPhoneUnique = new UniqueIdentity(iPhone, 0, iPhone.Value, AppleManufacturer);

        private Pelrebex()
            : base(new FamilyIdentity(Family, "Pelrebex"))
        {
            Add(PelrebexUnique, true);
            Add(iPhoneUnique);
        }

        internal static Pelrebex CreateInstance() { return new Pelrebex(); }
    }
}
