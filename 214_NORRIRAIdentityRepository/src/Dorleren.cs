/*
 * Defines the Dorleren device family as two fixed identities, each wrapped in a UniqueIdentity
 * under the Dorleren manufacturer name, and registered with the Family base by the private
 * constructor, which adds the generic entry with the true flag.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed class Dorleren: Family
    {
        private const string Manufacturer = "Dorleren";

        public static readonly Identity Family = new Identity("1260ea73-91f6-4264-84f2-f3559b13345e");
        public static readonly Identity Generic = new Identity("2acea7fc-ddae-4590-863f-c193d6ef0cbb");
        public static readonly Identity Usb18 = new Identity("1a393448-7672-4afd-aba2-074c4f1df137");

        /// <summary>
        /// Static readonly fields initialize in textual order, so these must stay below the
        /// Identity fields they read; placed above them, they would capture null.
        /// </summary>
        private static readonly UniqueIdentity DorlerenUnique = new UniqueIdentity(Generic, Generic.Value, Manufacturer);
        private static readonly UniqueIdentity Usb18Unique = new UniqueIdentity(Usb18, Usb18.Value, Manufacturer);
        
        private Dorleren()
            : base(new FamilyIdentity(Family, "Dorleren"))
        {
            Add(DorlerenUnique, true);
            Add(Usb18Unique);
        }

        internal static Dorleren CreateInstance() { return new Dorleren(); }
    }
}
