/*
 * Registers the Altair family. Fixed identities are wrapped into model entries, and the private
 * constructor adds them to the Family base, flagging the generic entry so that GenericModel can
 * return it. Code outside the class can get an instance only through CreateInstance.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed partial class Altair : Family
    {
        private const string AltairManufacturer = "Altair";

        public static readonly Identity Family = new Identity(@"264CE23F-7FB8-429d-A3DA-42BDF50880C0");

        public static readonly Identity Generic = new Identity(@"ACBAE07B-9AC7-431c-8326-19CF7205E4F2");

        public static readonly Identity DcE3100 = new Identity(@"B4F93CBC-D6BB-46c1-BA73-1B37FDA7B8BE");
        public static readonly Identity DcE3800 = new Identity(@"5605F5CC-99C3-45b2-BFDE-48559B5EC96E");
        public static readonly Identity AlrU270 = new Identity(@"D0BD9558-8DD4-4dc3-9E20-935A3FCF3E5A");
        public static readonly Identity TELROLIA7210 = new Identity(@"BA8EF502-A6AC-497e-A12A-C69B449732B8");

        /// <summary>
        /// These fields are declared after the Identity fields because static initializers run in
        /// textual order, so the identities they wrap are already set; moving them earlier would
        /// capture uninitialized values. Only the generic entry uses the overload without the
        /// numeric argument.
        /// </summary>
        private static readonly UniqueIdentity GenericUnique = new UniqueIdentity(Generic, @"Altair Generic", AltairManufacturer);
        private static readonly UniqueIdentity DcE3100Unique = new UniqueIdentity(DcE3100, 0, @"DC-E3100", AltairManufacturer);
        private static readonly UniqueIdentity DcE3800Unique = new UniqueIdentity(DcE3800, 0, @"DC-E3800", AltairManufacturer);
        private static readonly UniqueIdentity AlrU270Unique = new UniqueIdentity(AlrU270, 0, @"ALR-U270", AltairManufacturer);

        private Altair()
            : base(new FamilyIdentity(Family, "Altair"))
        {
            // The true flag makes this the entry that GenericModel returns.
            Add(GenericUnique, true);
            Add(DcE3100Unique);
            Add(DcE3800Unique);
            Add(AlrU270Unique);
        }

        internal static Altair CreateInstance()
        {
            return new Altair();
        }
    }
}
