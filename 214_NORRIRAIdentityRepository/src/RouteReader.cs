/*
 * Registers the RouteReader device family, whose family and device identities are built from
 * public GUID string constants so other code can also refer to the raw strings. Private
 * UniqueIdentity records pair each Identity with a zero, a display name and the shared
 * manufacturer string, and the private constructor adds eight of them to the Family base in a
 * fixed order. CreateInstance is the only way to get an instance, and each instance receives the
 * same static records.
 */
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class RouteReader : Family
    {
        /// <summary>
        /// These public constants are compiled into any assembly that reads them, so a changed
        /// value only reaches those callers after they are rebuilt.
        /// </summary>
        public const string FamilyString = "{CB539FFF-93AA-4c9b-A422-653CC9D57A3C}";
        public const string TrpInvestigationString = "{AB72A2F1-9777-440e-8FE8-12022AF31D6F}";
        public const string TrpPocketString = "{9049D4C1-D63C-4243-B1DB-EDAC3E31A28E}";
        public const string TrpRtuString = "{7F1BC79F-A382-4927-A124-50BCBFCABA7B}";
        public const string MtuString = "{6F19533B-023F-4c77-9997-39A35DC97272}";
        public const string TrpSymphonyString = "{8C8A09EC-22B3-44EC-A85E-B8DE1AB6DAD8}";
        public const string CompoundString = "{2A82D831-2ABE-4f7a-B45D-068B448CB642}";
        public const string MtrString = "{69499701-590E-4d84-BCAB-A44EC44E4007}";
        public const string MdmString = "{F5BA5ACB-7190-44a1-B34E-8237014F2583}";
        public const string TrpMonitorMasterString = "{D4F5CA50-AD39-4DC8-A0A3-0CF8D62EB170}";
        const string RouteReaderManufacturer = "RouteReader";
        // Identities
        public static readonly Identity Family = new Identity(FamilyString);
        public static readonly Identity TrpInvestigation = new Identity(TrpInvestigationString);
        public static readonly Identity TrpPocket = new Identity(TrpPocketString);
        public static readonly Identity TrpRtu = new Identity(TrpRtuString);
        public static readonly Identity Mtu = new Identity(MtuString);
        public static readonly Identity TrpSymphony = new Identity(TrpSymphonyString);
        public static readonly Identity Compound = new Identity(CompoundString);
        public static readonly Identity Mtr = new Identity(MtrString);
        public static readonly Identity Mdm = new Identity(MdmString);
        public static readonly Identity TrpMonitorMaster = new Identity(TrpMonitorMasterString);

        // UniqueIdentities
        private static readonly UniqueIdentity TrpInvestigationUnique =
            new UniqueIdentity(TrpInvestigation, 0, "TRP Investigation", RouteReaderManufacturer);
        private static readonly UniqueIdentity TrpPocketUnique =
            new UniqueIdentity(TrpPocket, 0, "TRP Pocket", RouteReaderManufacturer);
        private static readonly UniqueIdentity TrpSymphonyUnique =
            new UniqueIdentity(TrpSymphony, 0, "TRP Symphony", RouteReaderManufacturer);
        private static readonly UniqueIdentity MtuUnique =
            new UniqueIdentity(Mtu, 0, "MTU", RouteReaderManufacturer);
        private static readonly UniqueIdentity CompoundUnique =
            new UniqueIdentity(Compound, 0, "Compound Reader", RouteReaderManufacturer);
        private static readonly UniqueIdentity MtrUnique =
            new UniqueIdentity(Mtr, 0, "MTR", RouteReaderManufacturer);
        private static readonly UniqueIdentity MdmUnique =
            new UniqueIdentity(Mdm, 0, "MDM", RouteReaderManufacturer);
        private static readonly UniqueIdentity TrpMonitorMasterUnique =
            new UniqueIdentity(TrpMonitorMaster, 0, "TRP Monitor Master", RouteReaderManufacturer);

        /// <summary>
        /// The base receives a FamilyIdentity built from the GUID Family identity and the literal
        /// name RouteReader, which repeats the manufacturer constant's text without using the
        /// constant.
        /// </summary>
        private RouteReader()
            : base(new FamilyIdentity(Family, "RouteReader"))
        {
            // None of these Add calls pass a second argument, unlike the generic entry in the
            // RohdeSchwarz family.
            Add(TrpInvestigationUnique);
            Add(TrpPocketUnique);
            Add(TrpSymphonyUnique);
            Add(MtuUnique);
            Add(CompoundUnique);
            Add(MtrUnique);
            Add(MdmUnique);
            Add(TrpMonitorMasterUnique);
        }

        // Create an instance of this family
        internal static RouteReader CreateInstance()
        {
            // Each call builds a new family object, but all of them hold the same static
            // UniqueIdentity instances.
            return new RouteReader();
        }
    }
}
