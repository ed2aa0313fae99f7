/*
 * Registers the RouteWriter device family of four TRP writers (plain, encrypted, pause and
 * concat), each identified by a public GUID string constant wrapped in an Identity. The private
 * constructor adds one UniqueIdentity per writer, all tagged with the RouteWriter manufacturer
 * string. CreateInstance is the only way to build the family.
 */
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class RouteWriter : Family
    {
        /// <summary>
        /// Public constants are copied into calling assemblies at compile time, so changing a GUID
        /// here needs those callers rebuilt.
        /// </summary>
        public const string FamilyString = "{F509A1E0-7752-48E9-80AB-0C28C12DD265}";
        public const string TrpString = "{DB9AB440-F161-4710-9B0E-0555FE58A752}";
        public const string EncryptedTrpString = "{6665FE76-2976-442F-B61A-C326809C3A75}";
        public const string PauseTrpString = "{8B6F3B04-4896-449E-A890-3309158AF7B0}";
        public const string ConcatTrpString = "{293F2820-C009-4EB6-AC6A-C83E2B75BFEA}";
        const string RouteWriterManufacturer = "RouteWriter";
        // Identities
        public static readonly Identity Family = new Identity(FamilyString);
        public static readonly Identity Trp = new Identity(TrpString);
        public static readonly Identity EncryptedTrp = new Identity(EncryptedTrpString);
        public static readonly Identity PauseTrp = new Identity(PauseTrpString);
        public static readonly Identity ConcatTrp = new Identity(ConcatTrpString);

        // UniqueIdentities
        private static readonly UniqueIdentity TrpUnique =
            new UniqueIdentity(Trp, 0, "TRP Writer", RouteWriterManufacturer);
        private static readonly UniqueIdentity EncryptedTrpUnique =
            new UniqueIdentity(EncryptedTrp, 0, "Encrypted TRP Writer", RouteWriterManufacturer);
        private static readonly UniqueIdentity PauseTrpUnique =
            new UniqueIdentity(PauseTrp, 0, "Pause TRP Writer", RouteWriterManufacturer);
        private static readonly UniqueIdentity ConcatTrpUnique =
            new UniqueIdentity(ConcatTrp, 0, "Concat TRP Writer", RouteWriterManufacturer);


        private RouteWriter()
            : base(new FamilyIdentity(Family, "RouteWriter"))
        {
            // Every Add uses the one-argument form, matching RouteReader rather than the generic
            // entry in RohdeSchwarz.
            Add(TrpUnique);
            Add(EncryptedTrpUnique);
            Add(PauseTrpUnique);
            Add(ConcatTrpUnique);
        }

        // Create an instance of this family
        internal static RouteWriter CreateInstance()
        {
            return new RouteWriter();
        }
    }
}
