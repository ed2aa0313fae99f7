/*
 * Translates disconnect cause codes 0 through 11 into labels through a fixed dictionary; any code
 * outside that range, such as 12, yields "Unknown".
 */
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Internal.Tables
{
	[
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	]
	public static class TupProtocolReport_DisconnectCauseTable
	{
		private static Dictionary<uint, string> table = new Dictionary <uint, string>
		{
			{ (uint)0, "NormalRelease" },
			{ (uint)1, "LostConnection" },
			{ (uint)2, "ConnectionStartFailed" },
			{ (uint)3, "SetupTimeout" },
			{ (uint)4, "SetupTimeoutLongRetryCounter" },
			{ (uint)5, "AccessReject" },
			{ (uint)6, "SmsRejected" },
			{ (uint)7, "SmsMsgTpCauseRp" },
			{ (uint)8, "SmsMsgTpCauseTp" },
			{ (uint)9, "SmsMsgRpCauseRp" },
			{ (uint)10, "SmsMsgRpCauseRpPP" },
			{ (uint)11, "SmsRejectedClass0" },
		};

		static public string Lookup( uint key )
		{
			string ret = string.Empty;

			if( !table.TryGetValue( key, out ret ) )
			{
				// The initial empty string does not survive a failed TryGetValue, which resets ret
				// to null, so the fallback is assigned here.
				ret = "Unknown";
			}

			return ret;
		}
	}
}
