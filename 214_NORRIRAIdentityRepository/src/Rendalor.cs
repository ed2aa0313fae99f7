/*
 * Registers the Rendalor family. The private constructor adds a generic entry and three models to
 * the Family base, flagging the generic entry, and CreateInstance is the only way to build an
 * instance from outside the class.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed partial class Rendalor : Family
    {
        private const string RendalorManufacturer = "Rendalor";

        public static readonly Identity Family = new Identity(@"E2352E69-72E2-4df9-B133-446E9952F169");

        public static readonly Identity Generic = new Identity(@"1CD76EBF-B724-4c34-A521-BD7839DCA0F6");

        public static readonly Identity ML8720C = new Identity(@"061CD621-1A34-4f6c-8B26-D5AF2A4867C5");
        public static readonly Identity ML874x = new Identity(@"0583016E-85D2-482c-B185-1925E9B344DE");
        public static readonly Identity ML8780A = new Identity(@"96b85858-ab89-42a7-a18f-8b03ada7f3fb");

        /// <summary>
        /// These fields are placed after the Identity fields because static initializers run in
        /// textual order. Every entry here passes 0 as the second argument.
        /// </summary>
        private static readonly UniqueIdentity RendalorUnique = new UniqueIdentity(Generic, 0, @"Rendalor Generic", RendalorManufacturer);
        private static readonly UniqueIdentity Ml8720CUnique = new UniqueIdentity(ML8720C, 0, @"ML8720C", RendalorManufacturer);
        private static readonly UniqueIdentity Ml874XUnique = new UniqueIdentity(ML874x, 0, @"ML874X", RendalorManufacturer);
        private static readonly UniqueIdentity Ml8780AUnique = new UniqueIdentity(ML8780A, 0, @"ML8780A", RendalorManufacturer);

        private Rendalor()
            : base(new FamilyIdentity(Family, "Rendalor"))
        {
            // The true flag marks this as the entry Family.GenericModel returns; the later Add
            // calls use the default of false.
            Add(RendalorUnique, true);
            Add(Ml8720CUnique);
            Add(Ml874XUnique);
            Add(Ml8780AUnique);
        }

        internal static Rendalor CreateInstance()
        {
            return new Rendalor();
        }
    }
}
