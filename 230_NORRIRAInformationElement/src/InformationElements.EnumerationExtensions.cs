/*
 * Maps TvpSmState values to display text through a dictionary that the static constructor fills
 * before StringValue is first used.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Business;

    public static class ExtendsTvpSmStateValue
	{
		private static Dictionary<TvpSmStateValue, string> TvpSmStateValueStrings
		{ get; set; }

		public static string StringValue(this TvpSmStateValue value)
		{
            string retval;
			// TryGetValue leaves retval null for a value that has no entry, such as an undefined
			// enum number, so an empty string is returned instead of an exception.
			TvpSmStateValueStrings.TryGetValue(value, out retval);
            if (retval != null)
            {
				return retval;
            }
			return "";
		}

		static ExtendsTvpSmStateValue()
		{
			var list = new Dictionary<TvpSmStateValue, string>();
				list.Add(TvpSmStateValue.Allocated, "Allocated");
				list.Add(TvpSmStateValue.NotAllocated, "Not allocated");
				list.Add(TvpSmStateValue.Requested, "Requested");
			TvpSmStateValueStrings = list;
		}
	}
}
