/*
 * Maps the six mobility-management states to resource strings through a table built once in the
 * static constructor. A state without an entry gives an empty string.
 */
using System.Collections.Generic;

namespace NORRIRA.Business
{
	public static class ExtendsEpsMmStateValue
	{
		public static string StringValue(this EpsMmStateValue value)
		{
			string str;
			m_lookupTable.TryGetValue(value, out str);
			return (null != str) ? str : string.Empty;
		}

		private static Dictionary<EpsMmStateValue, string> m_lookupTable;

		static ExtendsEpsMmStateValue()
		{
			// Dictionary.Add throws on a duplicate key, so each state may appear only once.
			var dictionary = new Dictionary<EpsMmStateValue, string>();
			dictionary.Add(EpsMmStateValue.Deregistered, Strings.Deregistered);
			dictionary.Add(EpsMmStateValue.RegisteredInitiated, Strings.RegisteredInitiated);
			dictionary.Add(EpsMmStateValue.Registered, Strings.Registered);
			dictionary.Add(EpsMmStateValue.ServiceRequestInitiated, Strings.ServiceRequestInitiated);
			dictionary.Add(EpsMmStateValue.DeregisteredInitiated, Strings.DeregisteredInitiated);
			dictionary.Add(EpsMmStateValue.TrackingAreaUpdateInitiated, Strings.TrackingAreaUpdateInitiated);
			m_lookupTable = dictionary;
		}
	}
}
