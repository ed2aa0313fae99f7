namespace NORRIRA.DataModel
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Contains extension methods for the <see cref="TechnologyCategoryObsolete" /> enumeration
	/// </summary>
	public static class ExtendsTechnologyCategory
	{
		/// <summary>
		/// Strings for each category
		/// </summary>
		private static readonly Dictionary<TechnologyCategoryObsolete, Tuple<string, string>> TechnologyCategoryStrings = new Dictionary<TechnologyCategoryObsolete, Tuple<string, string>>
		{
			{ TechnologyCategoryObsolete.Obsolete, Tuple.Create(Strings.DataModel_Obsolete, Strings.DataModel_Obsolete) }
		};

		/// <summary>
		/// Retrieves the property for the <see cref="TechnologyCategoryObsolete" /> this method is called upon.
		/// </summary>
		/// <param name="value">The <see cref="TechnologyCategoryObsolete" /> to evaluate</param>
		/// <returns>A string representing the name of the value</returns>
		public static string Name(this TechnologyCategoryObsolete value)
		{
			Tuple<string, string> returnValue;

			if (!TechnologyCategoryStrings.TryGetValue(value, out returnValue) || returnValue.Item1 == null)
			{
				return string.Empty;
			}

			return returnValue.Item1;
		}

		/// <summary>
		/// Retrieves the short description for the <see cref="TechnologyCategoryObsolete" /> this method is called upon.
		/// </summary>
		/// <param name="value">The <see cref="TechnologyCategoryObsolete" /> to evaluate</param>
		/// <returns>A string representing the short description of the value</returns>
		public static string ShortDescription(this TechnologyCategoryObsolete value)
		{
			Tuple<string, string> returnValue;

			if (!TechnologyCategoryStrings.TryGetValue(value, out returnValue) || returnValue.Item2 == null)
			{
				return string.Empty;
			}

			return returnValue.Item2;
		}
	}
}
