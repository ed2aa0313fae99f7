/*
 * Defines a phone family with a generic Identity and eight model identities. Each is wrapped in a
 * UniqueIdentity with a number, a display string and the shared manufacturer constant. The private
 * constructor adds all nine to the Family base, starting with the generic entry, which is the only
 * one passed true. Other code in the assembly gets an instance through CreateInstance.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Pritatro family.
    /// </summary>
    [FamilyType]
    public sealed class Pritatro : Family
    {
        /// <summary>
        /// Passed as the last argument of every UniqueIdentity below, so all nine entries carry the
        /// same manufacturer string.
        /// </summary>
        private const string PritatroManufacturer = "Pritatro";

        /// <summary>
        /// Identity of the family.
        /// </summary>
        public static readonly Identity Family = new Identity("Pritatro");

        /// <summary>
        /// Identity of the generic Pritatro phone.
        /// </summary>
        public static readonly Identity Generic = new Identity("Pritatro P240");

        /// <summary>
        /// Identity of Pritatro I335.
        /// </summary>
        public static readonly Identity I335 = new Identity("Pritatro I335");

        /// <summary>
        /// Identity of Pritatro I580.
        /// </summary>
        public static readonly Identity I580 = new Identity("Pritatro I580");

        /// <summary>
        /// Identity of Pritatro I365.
        /// </summary>
        public static readonly Identity I365 = new Identity("Pritatro I365");

        /// <summary>
        /// Identity of Pritatro Razr2 V9.
        /// </summary>
        public static readonly Identity Razr2_V9 = new Identity("Razr2 V8");

        /// <summary>
        /// Identity of Pritatro Razr2 V9x.
        /// </summary>
        public static readonly Identity Razr2_V9x = new Identity("Razr2 V9x");

        /// <summary>
        /// Identity of Pritatro Razr V3xx.   
        /// </summary>
        public static readonly Identity Razr_V3xx = new Identity("Razr V3xx");
        public static readonly Identity E1000 = new Identity("Pritatro E1000");
        public static readonly Identity E1070 = new Identity("Pritatro E1070");

        /// <summary>
        /// Every entry passes 0 as its number except E1000Unique (620) and E1070Unique (624), so
        /// the number does not tell the first seven entries apart.
        /// </summary>
        private static readonly UniqueIdentity PritatroUnique = new UniqueIdentity(Generic, 0, "Pritatro P240", PritatroManufacturer);
        /// <summary>
        /// The display string need not repeat the Identity text. Here "I335" is stored against the
        /// Identity "Pritatro I335", and Razr_V3xxUnique stores "RAZR-V3xx" for the Identity "Razr
        /// V3xx".
        /// </summary>
        private static readonly UniqueIdentity I355Unique = new UniqueIdentity(I335, 0, "I335", PritatroManufacturer);
        private static readonly UniqueIdentity I580Unique = new UniqueIdentity(I580, 0, "Pritatro I580", PritatroManufacturer);
        private static readonly UniqueIdentity I365Unique = new UniqueIdentity(I365, 0, "I365", PritatroManufacturer);
        private static readonly UniqueIdentity Razr2_V9Unique = new UniqueIdentity(Razr2_V9, 0, "Razr2 V8", PritatroManufacturer);
        private static readonly UniqueIdentity Razr2_V9xUnique = new UniqueIdentity(Razr2_V9x, 0, "Razr2 V9x", PritatroManufacturer);
        private static readonly UniqueIdentity Razr_V3xxUnique = new UniqueIdentity(Razr_V3xx, 0, "RAZR-V3xx", PritatroManufacturer);
        private static readonly UniqueIdentity E1000Unique = new UniqueIdentity(E1000, 620, "Pritatro E1000", PritatroManufacturer);
        private static readonly UniqueIdentity E1070Unique = new UniqueIdentity(E1070, 624, "Pritatro E1070", PritatroManufacturer);

        /// <summary>
        /// Static initializers have already run in declaration order before this constructor, so
        /// every field it adds is set. Each UniqueIdentity depends on an Identity field declared
        /// above it.
        /// </summary>
        private Pritatro()
            : base(new FamilyIdentity(Family, "Pritatro"))
        {
            Add(PritatroUnique, true);
            Add(I355Unique);
            Add(I580Unique);
            Add(I365Unique);
            Add(Razr2_V9Unique);
            Add(Razr2_V9xUnique);
            Add(Razr_V3xxUnique);
            Add(E1000Unique);
            Add(E1070Unique);
        }

        /// <summary>
        /// Each call returns a fresh instance with all nine entries added again.
        /// </summary>
        internal static Pritatro CreateInstance()
        {
            return new Pritatro();
        }
    }
}
