/*
 * Maps EpsMimoModeValue members to display strings from the Strings resources. The 21 entries are
 * built once in the static constructor, and a value without an entry yields an empty string. Entry
 * order in the initializer has no effect on lookups.
 */
#region

using System.Collections.Generic;

#endregion

namespace NORRIRA.Business
{
	public static class ExtendsEpsMimoModeValue
	{
		public static string StringValue(this EpsMimoModeValue value)
		{
			string str;
			m_lookupTable.TryGetValue(value, out str);
			// TryGetValue leaves str null when the key is absent, so unmapped modes fall back to
			// an empty string.
			return (null != str) ? str : string.Empty;
		}

		private static Dictionary<EpsMimoModeValue, string> m_lookupTable;

		static ExtendsEpsMimoModeValue()
		{
			// The collection initializer calls Add for each pair, so a repeated key would throw
			// during type initialization and make every later call fail.
			var dictionary = new Dictionary<EpsMimoModeValue, string>()
			{
				{EpsMimoModeValue.Tx4OpenLoopSm, Strings.Tx4OpenLoopSm},
				{EpsMimoModeValue.TransportMode1, Strings.TransportMode1},
				{EpsMimoModeValue.TransportMode3, Strings.TransportMode3},
				{EpsMimoModeValue.Tx2ClosedLoopSmRank1, Strings.Tx2ClosedLoopSmRank1},
				{EpsMimoModeValue.Tx4ClosedLoopSmRank1, Strings.Tx4ClosedLoopSmRank1},
				{EpsMimoModeValue.Siso, Strings.Siso},
				{EpsMimoModeValue.TransportMode4, Strings.TransportMode4},
				{EpsMimoModeValue.Simo, Strings.Simo},
				{EpsMimoModeValue.Tx2Sfbc, Strings.Tx2Sfbc},
				{EpsMimoModeValue.Tx2MultiuserMimo, Strings.Tx2MultiuserMimo},
				{EpsMimoModeValue.Tx4MultiuserMimo, Strings.Tx4MultiuserMimo},
				{EpsMimoModeValue.TransportMode7, Strings.TransportMode7},
				{EpsMimoModeValue.Tx4SfbcFstd, Strings.Tx4SfbcFstd},
				{EpsMimoModeValue.TransportMode5, Strings.TransportMode5},
				{EpsMimoModeValue.TransportMode2, Strings.TransportMode2},
				{EpsMimoModeValue.Tx2OpenLoopSm, Strings.Tx2OpenLoopSm},
				{EpsMimoModeValue.Tx2ClosedLoopSmRank2, Strings.Tx2ClosedLoopSmRank2},
				{EpsMimoModeValue.Tx4ClosedLoopSmRank2, Strings.Tx4ClosedLoopSmRank2},
				{EpsMimoModeValue.TransportMode6, Strings.TransportMode6},
				{EpsMimoModeValue.Port5Siso, Strings.Port5Siso},
				{EpsMimoModeValue.Port5Simo, Strings.Port5Simo},
			};

			m_lookupTable = dictionary;
		}
	}
}
