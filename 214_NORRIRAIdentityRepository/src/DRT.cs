/*
 * Registers the DRT family. The private constructor adds a flagged generic entry and three models
 * to the Family base, and callers get instances only through CreateInstance.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed partial class DRT : Family
    {
        private const string DRTManufacturer = "DRT";

        public static readonly Identity Family = new Identity("31B51399-EC9F-4689-9163-F4C76CE98D56");

        public static readonly Identity Generic = new Identity("060C8910-9B79-450E-8D4F-AF35FA8BC388");

        public static readonly Identity DRT4301WIMAX = new Identity("5B4BA3A8-DF76-418D-9F81-ECB8F55CC7F2");
        public static readonly Identity DRT4301LTE = new Identity("C4CE7169-C8F8-4268-A427-801308C1A622");
        public static readonly Identity DRT4311B = new Identity("75bf716c-86a0-4f3d-8c16-b595c0d37527");

        /// <summary>
        /// The generic entry passes 29996 where every model entry here passes 0. These fields
        /// follow the Identity fields, so static initialization in textual order has already set
        /// the identities they wrap.
        /// </summary>
        private static readonly UniqueIdentity DRTUnique = new UniqueIdentity(Generic, 29996, @"DRT Generic", DRTManufacturer);
        private static readonly UniqueIdentity DRT4301WimaxUnique = new UniqueIdentity(DRT4301WIMAX, 0, @"DRT 4301 WiMax", DRTManufacturer);
        private static readonly UniqueIdentity DRT4301LteUnique = new UniqueIdentity(DRT4301LTE, 0, @"DRT 4301 LTE", DRTManufacturer);
        private static readonly UniqueIdentity DRT4311BUnique = new UniqueIdentity(DRT4311B, 0, @"DRT 4311B", DRTManufacturer);

        private DRT()
            : base(new FamilyIdentity(Family, "DRT"))
        {
            // This entry is flagged generic, so GenericModel returns it.
            Add(DRTUnique, true);
            Add(DRT4301WimaxUnique);
            Add(DRT4301LteUnique);
            Add(DRT4311BUnique);
        }

        internal static DRT CreateInstance()
        {
            return new DRT();
        }
    }
}
