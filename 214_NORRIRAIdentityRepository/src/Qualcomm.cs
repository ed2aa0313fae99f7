using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
	/// <summary>
	/// The Qualcomm File
	/// </summary>
	/// <seealso cref="NORRIRA.IdentityRepository.Family" />
	[FamilyType]
	public sealed partial class Qualcomm : Family
	{
		/// <summary>
		/// Identity of the Qualcomm family.
		/// </summary>
		public static readonly Identity Family = new Identity("Qualcomm");

		private Qualcomm()
			: base(new FamilyIdentity(Family, "Qualcomm"))
		{
			AddModels();
		}

		/// <summary>
		/// Creates the instance.
		/// </summary>
		internal static Qualcomm CreateInstance()
		{
			// Each call returns a new instance; no shared or cached copy is kept.
			return new Qualcomm();
		}
	}
}
