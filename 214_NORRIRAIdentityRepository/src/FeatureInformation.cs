/*
 * Immutable record of a name, counted flag and role, built only inside this assembly via Create,
 * whose private constructor rejects a null name or role.
 */
using System;

namespace NORRIRA.IdentityRepository
{
	public sealed class FeatureInformation
	{
		public string Name { get; private set; }
		public bool Counted { get; private set; }
		public string Role { get; private set; }

		internal static FeatureInformation Create(string name, bool counted, string role)
		{
			return new FeatureInformation(name, counted, role);
		}

		private FeatureInformation(string name, bool counted, string role)
		{
			// Empty strings still pass; only null throws.
			if (name == null)
				throw new ArgumentNullException("name");
			if (role == null)
				throw new ArgumentNullException("role");

			Name = name;
			Counted = counted;
			Role = role;
		}
	}
}
