/*
 * Registers the Datang family. A generic entry and three models wrap the Identity fields, and the
 * private constructor adds them to the Family base with the generic entry flagged.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed partial class Datang : Family
    {
        private const string DatangManufacturer = "Datang";

        public static readonly Identity Family = new Identity(@"D94AEA45-DB02-43a2-A63B-BF8744B4F5C5");

        public static readonly Identity Generic = new Identity(@"4eb39871-e48b-4187-acf9-f8f8c3fecc3d");

        public static readonly Identity LC8130 = new Identity(@"8e994fc0-ff1d-40cf-8ba0-69283ff61136");
        public static readonly Identity LC8142 = new Identity(@"3c552b02-323f-4632-96aa-f464e77b92a9");
        public static readonly Identity LC8143 = new Identity(@"06fe86d6-837a-47ad-87ca-06b7098005cf");

        /// <summary>
        /// These fields are declared below the Identity fields so static initialization, which runs
        /// in textual order, has set the identities before they are wrapped. Every entry in this
        /// family passes 0 as the second argument.
        /// </summary>
        private static readonly UniqueIdentity DatangUnique = new UniqueIdentity(Generic, 0, @"Datang Generic", DatangManufacturer);
        private static readonly UniqueIdentity LC8130Unique = new UniqueIdentity(LC8130, 0, @"DT-8130", DatangManufacturer);
        private static readonly UniqueIdentity LC8142Unique = new UniqueIdentity(LC8142, 0, @"LC4442", DatangManufacturer);
        private static readonly UniqueIdentity LC8143Unique = new UniqueIdentity(LC8143, 0, @"LC4443", DatangManufacturer);

        private Datang()
            : base(new FamilyIdentity(Family, "Datang"))
        {
            // Only this entry carries the generic flag, so Family.GenericModel returns it; the
            // other three default to false.
            Add(DatangUnique, true);
            Add(LC8130Unique);
            Add(LC8142Unique);
            Add(LC8143Unique);
        }

        internal static Datang CreateInstance()
        {
            return new Datang();
        }
    }
}
