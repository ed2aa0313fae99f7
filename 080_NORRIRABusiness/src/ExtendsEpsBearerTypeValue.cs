/*
 * Maps default and dedicated EPS bearer types to resource strings through a table built once in
 * the static constructor. Values not in the table give an empty string instead of null.
 */
#region

using System.Collections.Generic;

#endregion

namespace NORRIRA.Business
{
	public static class ExtendsEpsBearerTypeValue
	{
		public static string StringValue(this EpsBearerTypeValue value)
		{
			string str;
			m_lookupTable.TryGetValue(value, out str);
			return (null != str) ? str : string.Empty;
		}

		private static Dictionary<EpsBearerTypeValue, string> m_lookupTable;

		static ExtendsEpsBearerTypeValue()
		{
			var dictionary = new Dictionary<EpsBearerTypeValue, string>();
			dictionary.Add(EpsBearerTypeValue.Default, Strings.DefaultEpsBearer);
			dictionary.Add(EpsBearerTypeValue.Dedicated, Strings.DedicatedEpsBearer);
			m_lookupTable = dictionary;
		}
	}
}
