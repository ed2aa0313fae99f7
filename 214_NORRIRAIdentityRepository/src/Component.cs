/*
 * Registers a Component family that holds a single SSH entry. Nothing is flagged generic, so
 * GenericModel finds no match and yields the default value.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed partial class Component : Family
    {
        private const string SSHManufacture = "Dart";

        public static readonly Identity Family = new Identity(@"0A23D34A-27F7-4b92-8182-E60A7303A064");

        public static readonly Identity SSH = new Identity(@"17FE5973-FCDE-4748-9E28-8A1F5AC46635");

        private static readonly UniqueIdentity SSHUnique = new UniqueIdentity(SSH, "SSH", SSHManufacture);

        private Component()
            : base(new FamilyIdentity(Family, "Component"))
        {
            // This entry is added without the generic flag, so the default of false applies.
            Add(SSHUnique);
        }

        internal static Component CreateInstance()
        {
            return new Component();
        }
    }
}
