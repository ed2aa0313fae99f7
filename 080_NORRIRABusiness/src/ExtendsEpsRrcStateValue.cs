/*
 * Maps the Idle and Connected RRC states to resource strings through a table built once; any other
 * value gives an empty string.
 */
using System.Collections.Generic;

namespace NORRIRA.Business
{
	public static class ExtendsEpsRrcStateValue
	{
		public static string StringValue(this EpsRrcStateValue value)
		{
			string str;
			lookupTable.TryGetValue(value, out str);
			return (null != str) ? str : string.Empty;
		}

		private static Dictionary<EpsRrcStateValue, string> lookupTable;

		static ExtendsEpsRrcStateValue()
		{
			var dictionary = new Dictionary<EpsRrcStateValue, string>();
			dictionary.Add(EpsRrcStateValue.Idle, Strings.Idle);
			dictionary.Add(EpsRrcStateValue.Connected, Strings.Connected);
			lookupTable = dictionary;
		}
	}
}
