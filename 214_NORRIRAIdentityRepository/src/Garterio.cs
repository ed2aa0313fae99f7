/*
 * Builds the Garterio identity family. Each model's Identity is parsed from a GUID string and
 * wrapped in a UniqueIdentity with a second GUID. The private constructor passes the family
 * Identity and the name "Garterio" to the Family base, then registers both entries with Add.
 * Instances come only from the internal CreateInstance, and each call makes a new one.
 */
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
	[FamilyType]
	public sealed class Garterio : Family
	{
		#region Constants

		private const string GarterioManufacturer = "Garterio";

		#endregion

		#region Identities

		public static readonly Identity Family = new Identity("{BFC22565-CBEC-4d8b-8067-E7B4DE722CE5}");

		/// <summary>
		/// Keep these fields above the UniqueIdentity fields that use them. Static initializers run
		/// in textual order, so an entry declared earlier would receive null.
		/// </summary>
		public static readonly Identity Generic = new Identity("{83BF4A66-DFA8-4627-BAE9-B1993FBB628F}");
		public static readonly Identity NT205X = new Identity("{BFEDBD12-0F17-41ff-8AD2-CE362BDBCDE3}");

		#endregion

		#region Identifiers

		/// <summary>
		///   Not suppose to be used as unique identities but used temporarily or to extend the other identity tree (TAC).
		/// </summary>
		/// <seealso cref="M:UniqueIdentity" />
		private static readonly UniqueIdentity GarterioGeneric =
			new UniqueIdentity(Generic, 0, "{C604E8A0-3BD3-480a-ADB5-67B385DC0076}", "{4F5F2266-FEAE-45B1-B94B-08ED4732C078}");

		private static readonly UniqueIdentity GarterioNT205X =
			new UniqueIdentity(NT205X, 0, "{13BC942C-8647-4ae2-A3D3-93BCF254B80D}", "{4F5F2266-FEAE-45B1-B94B-08ED4732C078}");

		#endregion

		#region Constructors

		private Garterio()
			: base(new FamilyIdentity(Family, "Garterio"))
		{
			// Only the generic entry gets the extra true argument, and it is added first.
			Add(GarterioGeneric, true);
			Add(GarterioNT205X);
		}

		internal static Garterio CreateInstance()
		{
			return new Garterio();
		}

		#endregion
	}
}
