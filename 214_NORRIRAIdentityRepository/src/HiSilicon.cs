/*
 * Declares the HiSilicon device family as a fixed catalogue: each device has an Identity, and each
 * Identity is wrapped in a UniqueIdentity carrying a descriptive string and the HiSilicon
 * manufacturer name. The private constructor passes the family identity to the Family base and
 * registers every entry through Add, so the set is complete as soon as CreateInstance returns.
 * Only the generic entry is added with the true flag.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class HiSilicon: Family
    {
        private const string HiSiliconManufacturer = "HiSilicon";

        public static readonly Identity Family = new Identity("86f2f242-c710-4ee4-a5a0-bcce6b8fb311");
        public static readonly Identity Generic = new Identity("db8a85f6-805e-4c06-953d-7fbbd007a1a1");
        public static readonly Identity E398s = new Identity("00ba8929-257c-446d-a236-65c1de19a64c");
        public static readonly Identity GenericBalong710 = new Identity("48b8de87-d46c-48ea-bfab-5914b3e072fc");
        public static readonly Identity E3276 = new Identity("daef978c-261b-4ebe-8936-7ed0beb7fb46");
        public static readonly Identity E5375 = new Identity("e57c1abc-d187-458b-88a8-a97b293d6e8d");
        public static readonly Identity E5776 = new Identity("dc08f2fe-17b2-4ab8-94eb-c46d9df1a112");
        public static readonly Identity AscendD25000 = new Identity("2f0d2c95-fd2c-4b51-90a4-eb1cb2d50c5b");
        public static readonly Identity P7L06 = new Identity("eda4d81c-1aef-4483-9bc3-f4a58f979aa9");
        public static readonly Identity M7 = new Identity("33bb1fdc-cb24-4bfd-9135-c32f838cd011");

        /// <summary>
        /// Unlike the model entries, the generic one uses the three-argument overload and reuses
        /// its own identity's Value as its string, so it carries no model name.
        /// </summary>
        private static readonly UniqueIdentity GenericUnique = new UniqueIdentity(Generic, Generic.Value, HiSiliconManufacturer);
        /// <summary>
        /// Each model entry passes 0 plus a fixed descriptive string, and no two of these strings
        /// in this family are the same.
        /// </summary>
        private static readonly UniqueIdentity E398sUnique = new UniqueIdentity(E398s, 0, "E398s_4G_Drv_1.0", HiSiliconManufacturer);
        private static readonly UniqueIdentity GenericBalong710Unique = new UniqueIdentity(GenericBalong710, 0, "Balong 710_10_12_3.00.14_22b", HiSiliconManufacturer);
        private static readonly UniqueIdentity E3276Unique = new UniqueIdentity(E3276, 0, "Galvorio HiLink", HiSiliconManufacturer);
        private static readonly UniqueIdentity E5375Unique = new UniqueIdentity(E5375, 0, "E5375TOUCH Net", HiSiliconManufacturer);
        private static readonly UniqueIdentity E5776Unique = new UniqueIdentity(E5776, 0, "E5776 Router", HiSiliconManufacturer);
        private static readonly UniqueIdentity AscendD25000Unique = new UniqueIdentity(AscendD25000, 0, "Ascend D2-5000 Remote NDIS", HiSiliconManufacturer);
        private static readonly UniqueIdentity P7L06Unique = new UniqueIdentity(P7L06, 0, "GALVORIO P7-L06", HiSiliconManufacturer);
        private static readonly UniqueIdentity M7Unique = new UniqueIdentity(M7, 0, "GALVORIO M7", HiSiliconManufacturer);

        private HiSilicon()
            : base(new FamilyIdentity(Family, "HiSilicon"))
        {
            // Registration runs inside the private constructor, so each HiSilicon built by
            // CreateInstance adds the same shared static UniqueIdentity objects again.
            Add(GenericUnique, true);
            Add(E398sUnique);
            Add(GenericBalong710Unique);
            Add(E3276Unique);
            Add(E5375Unique);
            Add(E5776Unique);
            Add(AscendD25000Unique);
            Add(P7L06Unique);
            Add(M7Unique);
        }

        internal static HiSilicon CreateInstance() { return new HiSilicon(); }
    }
}
