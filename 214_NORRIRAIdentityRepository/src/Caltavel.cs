/*
 * Registers the Caltavel family with one generic entry and one model, flagging the generic entry
 * so Family.GenericModel returns it; instances are built only through CreateInstance.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed partial class Caltavel : Family
    {
        private const string CaltavelManufacturer = "Caltavel";

        public static readonly Identity Family = new Identity(@"D4AC4A3F-8CBD-4DAD-A257-83CB37F29B68");

        public static readonly Identity Generic = new Identity(@"81628ABC-A4A2-4f60-9800-567A75448A1C");

        public static readonly Identity iScan = new Identity(@"A9B15A99-B191-4d0c-B906-AF8AB313F57D");

        /// <summary>
        /// These fields come after Generic and iScan because static initialization runs in textual
        /// order and needs those identities set first. The generic entry's display name is plain
        /// "Caltavel".
        /// </summary>
        private static readonly UniqueIdentity CaltavelUnique = new UniqueIdentity(Generic, 0, @"Caltavel", CaltavelManufacturer);
        private static readonly UniqueIdentity iScanUnique = new UniqueIdentity(iScan, 0, @"Radiosurveyor(iScan)", CaltavelManufacturer);

        private Caltavel()
            : base(new FamilyIdentity(Family, "Caltavel"))
        {
            Add(CaltavelUnique, true);
            Add(iScanUnique);
        }

        internal static Caltavel CreateInstance()
        {
            return new Caltavel();
        }
    }
}
