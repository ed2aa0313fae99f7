/*
 * Maps modulation values to resource strings. Invalid is mapped explicitly to an empty string,
 * which matches the fallback any unmapped value gets.
 */
using System.Collections.Generic;

namespace NORRIRA.Business
{
	public static class ExtendsEpsModulationValue
	{
		public static string StringValue(this EpsModulationValue value)
		{
			string str;
			m_lookupTable.TryGetValue(value, out str);
			return (null != str) ? str : string.Empty;
		}

		private static Dictionary<EpsModulationValue, string> m_lookupTable;

		static ExtendsEpsModulationValue()
		{
			m_lookupTable = new Dictionary<EpsModulationValue, string>()
			{
				{EpsModulationValue.Invalid, string.Empty},
				{EpsModulationValue.Qpsk, Strings.QpskModulation},
				{EpsModulationValue.Qam16, Strings._16QamModulation},
				{EpsModulationValue.Qam64, Strings._64QamModulation} 
			};
		}
	}
}
