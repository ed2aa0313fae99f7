/*
 * Builds the LG family catalogue, which also gathers devices under GCT, C-motech, Galvorio,
 * Coolpad and Pritatro: each device pairs an Identity with a UniqueIdentity holding 0, a
 * descriptive string and one of six manufacturer names. The private constructor hands the family
 * identity to the Family base and adds all eighteen entries in declaration order, with the LG
 * generic entry flagged true. CreateInstance is the only way to obtain an instance, and
 * UM1000Unique is the one entry that other types in the assembly can read directly.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class LG: Family
    {
        /// <summary>
        /// Several entries share one manufacturer name, so editing a constant renames all of them;
        /// for example, GalvorioManufacturer covers M92x, M920 and M921.
        /// </summary>
        private const string LGManufacturer = "LG";
        private const string GctManufacturer = "GCT";
        private const string CmotechManufacturer = "C-motech";
        private const string GalvorioManufacturer = "Galvorio";
        private const string CoolpadManufacturer = "Coolpad";
        private const string PritatroManufacturer = "Pritatro";

        /// <summary>
        /// Family names the family as a whole and goes only to the base constructor; each other
        /// Identity here backs exactly one UniqueIdentity below.
        /// </summary>
        public static readonly Identity Family = new Identity("ed8cc1df-bf49-47b3-a621-60ed95bec731");
        public static readonly Identity Generic = new Identity("33a4f154-6dae-441c-a133-4da7e8f9c147");
        public static readonly Identity VL600 = new Identity("0453E174-074C-4982-8C27-5D9F5ACF1D3B");
        public static readonly Identity AD600 = new Identity("A1795F11-A4F9-42FF-8E76-B9170204E4E3");
        public static readonly Identity G7 = new Identity("DDCED6D1-F4D5-4ED0-9CCC-E92DC4EBF025");
        public static readonly Identity G13 = new Identity("6E52AD31-FD28-4145-9A4D-5A9E59C98F40");
        public static readonly Identity Xenon = new Identity("e927d1b2-2c1e-4127-88f9-215c269ee93b");
        public static readonly Identity XenonEthernet = new Identity("953cc8ee-c078-424e-bbf5-1a375f2d87ea");
        public static readonly Identity GenericEthernet = new Identity("4590ebc7-b92e-4b8d-9e9a-1d53230a0f4a");
        public static readonly Identity MS910 = new Identity("b5a13785-4c76-4ee0-9d00-d0f2f6add1c0");
        public static readonly Identity FM300 = new Identity("995270FE-89D3-4412-9499-553C9A1A4AC0");
        public static readonly Identity LD611 = new Identity("b5bf0f1e-047d-40e0-89bc-febca5233c75");
        public static readonly Identity GctGeneric = new Identity("b73ed87f-d669-438f-a4f4-745de8733041");
        public static readonly Identity Clu1100UU = new Identity("23828d49-6335-480a-9213-784535bf9a5c");
        public static readonly Identity M92x = new Identity("019c22c2-d3b5-4ac5-88b5-fa69f7794ad6");
        public static readonly Identity M920 = new Identity("32d767fa-ae75-4a20-b576-ffb3f3167ca4");
        public static readonly Identity M921 = new Identity("7e793b05-46cf-416f-9cd0-26d7e47056b6");
        public static readonly Identity Coolpad5860E = new Identity("196eb1b0-06fc-4414-8480-fff4a5ccdf36");
        public static readonly Identity UM1000 = new Identity("f29698b8-d8a4-4860-8d8e-f15c6de52e48");

        /// <summary>
        /// Static readonly fields initialize in textual order, so every UniqueIdentity must follow
        /// the Identity it wraps; placed above it, the field would read null. The generic entry
        /// passes its own identity's Value as its string.
        /// </summary>
        private static readonly UniqueIdentity LGUnique = new UniqueIdentity(Generic, 0, Generic.Value, LGManufacturer);
        private static readonly UniqueIdentity VL600Unique = new UniqueIdentity(VL600, 0, "WCDMA Technologies MSM", LGManufacturer);
        private static readonly UniqueIdentity AD600Unique = new UniqueIdentity(AD600, 0, "AD600 HSDPA", LGManufacturer);
        private static readonly UniqueIdentity G7Unique = new UniqueIdentity(G7, 0, "G7", LGManufacturer);
        private static readonly UniqueIdentity G13Unique = new UniqueIdentity(G13, 0, "G13", LGManufacturer);
        private static readonly UniqueIdentity XenonUnique = new UniqueIdentity(Xenon, 0, "LG Mobile Flash Port", LGManufacturer);
        private static readonly UniqueIdentity XenonEthernetUnique = new UniqueIdentity(XenonEthernet, 0, "LM-7790U", LGManufacturer);
        private static readonly UniqueIdentity GenericEthernetUnique = new UniqueIdentity(GenericEthernet, 0, "LAN-DMC", LGManufacturer);
        private static readonly UniqueIdentity MS910Unique = new UniqueIdentity(MS910, 0, "LG MS910 LTE-A Data Card", LGManufacturer);
        private static readonly UniqueIdentity FM300Unique = new UniqueIdentity(FM300, 0, ".. AUTO Interface v1.00", LGManufacturer);
        private static readonly UniqueIdentity LD611Unique = new UniqueIdentity(LD611, 0, "LD611", LGManufacturer);
        /// <summary>
        /// The GCT generic entry is registered in this family while naming GCT as its manufacturer,
        /// so family membership and manufacturer are set independently here.
        /// </summary>
        private static readonly UniqueIdentity GctGenericUnique = new UniqueIdentity(GctGeneric, 0, Generic.Value, GctManufacturer);
        private static readonly UniqueIdentity Clu1100UUUnique = new UniqueIdentity(Clu1100UU, 0, "CLU1100UNNIVERSAL LIMIT INTERFACE", CmotechManufacturer);
        private static readonly UniqueIdentity M92xUnique = new UniqueIdentity(M92x, 0, "M92x series Interface", GalvorioManufacturer);
        private static readonly UniqueIdentity M920Unique = new UniqueIdentity(M920, 0, "LG Mobile USB Modem", GalvorioManufacturer);
        private static readonly UniqueIdentity M921Unique = new UniqueIdentity(M921, 0, "Tool", GalvorioManufacturer);
        private static readonly UniqueIdentity Coolpad5860EUnique = new UniqueIdentity(Coolpad5860E, 0, "Device interface", CoolpadManufacturer);
        /// <summary>
        /// Declared internal rather than private, so code elsewhere in the assembly can reference
        /// this entry without going through an LG instance.
        /// </summary>
        internal static readonly UniqueIdentity UM1000Unique = new UniqueIdentity(UM1000, 0, "LTE UML297", PritatroManufacturer);

        private LG()
            : base(new FamilyIdentity(Family, "LG"))
        {
            // The generic LG entry is added first and is the only one given true; the rest follow
            // in field order.
            Add(LGUnique, true);
            Add(VL600Unique);
            Add(AD600Unique);
            Add(G7Unique);
            Add(G13Unique);
            Add(XenonUnique);
            Add(XenonEthernetUnique);
            Add(GenericEthernetUnique);
            Add(MS910Unique);
            Add(FM300Unique);
            Add(LD611Unique);
            Add(GctGenericUnique);
            Add(Clu1100UUUnique);
            Add(M92xUnique);
            Add(M920Unique);
            Add(M921Unique);
            Add(Coolpad5860EUnique);
            Add(UM1000Unique);
        }

        /// <summary>
        /// This is the only factory, since the constructor is private; each call builds a new
        /// instance that registers the same shared static entries again.
        /// </summary>
        internal static LG CreateInstance() { return new LG(); }
    }
}
