#pragma warning disable 1591
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Facility_ErrorCodeTable
	{
		static Dictionary<uint,string> table = new Dictionary<uint, string>()
		{
			{1U,"Unknown subscriber"},
			{9U,"Illegal subscriber"},
			{10U,"Bearer service not provisioned"},
			{11U,"Teleservice not provisioned"},
			{12U,"Illegal equipment"},
			{13U,"Call barred"},
			{16U,"Illegal SS-operation"},
			{17U,"SS-error status"},
			{18U,"SS-not available"},
			{19U,"SS-subscription violation"},
			{20U,"SS-incompability"},
			{21U,"Facility not supported"},
			{27U,"Absent subscriber"},
			{29U,"Short term denial"},
			{30U,"Long term denial"},
			{34U,"System failure"},
			{35U,"Data missing"},
			{36U,"Unexpected data value"},
			{37U,"PW-registration failure"},
			{38U,"Negative PW-check"},
			{43U,"Number of PW-attempts violation"},
			{54U,"Position method failure"},
			{71U,"Unknown alphabet"},
			{72U,"USSD-busy"},
			{121U,"Rejected by user"},
			{122U,"Rejected by network"},
			{123U,"Deflection to served subscriber"},
			{124U,"Special service code"},
			{125U,"Invalid deflected to number"},
			{126U,"Max number of MPTY-participants exceeded"},
			{127U,"Resources not available"},
		};

		public static string Lookup(uint key)
		{
			string output = string.Empty;
			if (!table.TryGetValue(key, out output))
			{
				output = "Unrecognized error code";
			}
			return output;
		}
	} // EOF
} // EON
