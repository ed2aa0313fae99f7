/*
 * Turns each EpsBandwidth value into a display string taken from the Strings resources. The lookup
 * table is built once in the static constructor, and a value missing from the table yields an
 * empty string rather than null.
 */
#region

using System.Collections.Generic;

#endregion

namespace NORRIRA.Business
{
	public static class ExtendsEpsBandwidth
	{
		public static string StringValue(this EpsBandwidth value)
		{
			string str;
			// TryGetValue leaves str null for a missing key, which the next line turns into an
			// empty string.
			EpsBandwidthStrings.TryGetValue(value, out str);
			return (null != str) ? str : string.Empty;
		}

		private static Dictionary<EpsBandwidth, string> EpsBandwidthStrings;

		static ExtendsEpsBandwidth()
		{
			// Dictionary.Add throws on a duplicate key, so adding the same enum value twice would
			// make the type fail on first use.
			var dictionary = new Dictionary<EpsBandwidth, string>();
			dictionary.Add(EpsBandwidth.Bandwidth1p4MHz, Strings.Bandwidth1Point4MHz);
			dictionary.Add(EpsBandwidth.Bandwidth3MHz, Strings.Bandwidth3MHz);
			dictionary.Add(EpsBandwidth.Bandwidth5MHz, Strings.Bandwidth5MHz);
			dictionary.Add(EpsBandwidth.Bandwidth10MHz, Strings.Bandwidth10MHz);
			dictionary.Add(EpsBandwidth.Bandwidth15MHz, Strings.Bandwidth15MHz);
			dictionary.Add(EpsBandwidth.Bandwidth20MHz, Strings.Bandwidth20MHz);
			EpsBandwidthStrings = dictionary;
		}
	}
}
