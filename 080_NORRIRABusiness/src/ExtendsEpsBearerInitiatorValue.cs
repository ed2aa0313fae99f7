/*
 * Maps the two bearer initiators, Network and UserEquipment, to resource strings through a table
 * built in the static constructor. Any other value gives an empty string.
 */
using System.Collections.Generic;

namespace NORRIRA.Business
{
	public static class ExtendsEpsBearerInitiatorValue
	{
		public static string StringValue(this EpsBearerInitiatorValue value)
		{
			string str;
			m_lookupTable.TryGetValue(value, out str);
			return (null != str) ? str : string.Empty;
		}

		private static Dictionary<EpsBearerInitiatorValue, string> m_lookupTable;

		static ExtendsEpsBearerInitiatorValue()
		{
			m_lookupTable = new Dictionary<EpsBearerInitiatorValue, string>()
 			{
 				{EpsBearerInitiatorValue.Network, Strings.Network},
				{EpsBearerInitiatorValue.UserEquipment, Strings.UserEquipement},
			};
		}
	}
}
