/*
 * Registers a DataOnly family whose sole entry is its generic model, so Models holds one item and
 * GenericModel returns that same entry.
 */
namespace NORRIRA.IdentityRepository
{
    [FamilyType]
    public sealed partial class DataOnly : Family
    {
        private const string DataOnlyManufacturer = "DataOnly";

        public static readonly Identity Family = new Identity("6E7CB3CB-061B-4849-A178-0A39BE7F20D1");

        public static readonly Identity Generic = new Identity("08B3B4F8-A86F-4EFF-AC9B-8EE9C61B1F98");

        /// <summary>
        /// This uses the overload with no numeric argument, like Altair's generic entry and
        /// Component's SSH entry.
        /// </summary>
        private static readonly UniqueIdentity GenericUnique = new UniqueIdentity(Generic, @"Generic", DataOnlyManufacturer);

        private DataOnly()
            : base(new FamilyIdentity(Family, "DataOnly"))
        {
            Add(GenericUnique, true);
        }

        internal static DataOnly CreateInstance()
        {
            return new DataOnly();
        }
    }
}
