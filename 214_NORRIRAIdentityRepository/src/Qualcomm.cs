using NORRIRA.Core;
using NORRIRA.Core.DataModels;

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
		/// Creates the instance.
		/// </summary>
		internal static Qualcomm CreateInstance()
		{
			// Each call returns a new instance; no shared or cached copy is kept.
			return new Qualcomm();
		}
	}
}
