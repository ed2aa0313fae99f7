/*
 * Builds the Windows identity family, which holds a single LocationSensor entry, registered by the
 * private constructor and reached through the internal CreateInstance.
 */
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
	[FamilyType]
	public sealed class Windows : Family
	{
		#region Constants

		private const string Manufacturer = "Microsoft";

		#endregion

		#region Identities

		public static readonly Identity Family = new Identity("{07E42545-D456-471a-A7F3-B116BD20169F}");
		public static readonly Identity LocationSensor = new Identity("{F388719C-6CA5-4473-BD30-E9841718F1EA}");

		#endregion

		#region Identifiers

		private static readonly UniqueIdentity LocationSensorUnique =
			new UniqueIdentity(LocationSensor, "{95CC161A-E88E-46b1-B5D3-44FA3387ADE3}", "{0B6CB352-44E5-4B2F-843A-AA7BDE1BC984}");

		#endregion

		#region Constructors

		/// <summary>
		/// Inside this class, Family in the base call resolves to the static Identity field, not to
		/// the base type.
		/// </summary>
		private Windows()
			: base(new FamilyIdentity(Family, "Windows"))
		{
			// The only entry, added without the true argument.
			Add(LocationSensorUnique);
		}

		internal static Windows CreateInstance()
		{
			return new Windows();
		}

		#endregion
	}
}
