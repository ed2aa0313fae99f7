using System;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using EDT = NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	///<summary>
	///CoreLayerName: L3EPS
	///
	///WARNING - The contents of this source file are auto-generated and should NOT be modified. Modifications to this file
	///          will be overwritten upon rebuild.
	///
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LoggingInterval_r10Table
    {
		private static Dictionary<EDT.LoggingInterval_r10, string> table;

		///<summary>Returns the string representation of the enum value.</summary>
		public static string Lookup(EDT.LoggingInterval_r10 key)
		{
			string identifier = string.Empty;
			if (!table.TryGetValue(key, out identifier))
			{
				if (Enum.IsDefined(typeof(EDT.LoggingInterval_r10), key))
				{
					identifier = Enum.GetName(typeof(EDT.LoggingInterval_r10), key);
				}
				else
				{
					identifier = "";
				}
			}
			return identifier;
		} //Lookup

		static LoggingInterval_r10Table()
		{
			//Initialize the dictionary.
			Dictionary<EDT.LoggingInterval_r10, string> newTable = new Dictionary<EDT.LoggingInterval_r10, string>();
			newTable.Add(EDT.LoggingInterval_r10.ms1280, "ms1280");
			newTable.Add(EDT.LoggingInterval_r10.ms10240, "ms10240");
			newTable.Add(EDT.LoggingInterval_r10.ms2560, "ms2560");
			newTable.Add(EDT.LoggingInterval_r10.ms20480, "ms20480");
			newTable.Add(EDT.LoggingInterval_r10.ms40960, "ms40960");
			newTable.Add(EDT.LoggingInterval_r10.ms5120, "ms5120");
			table = newTable;
		} //Initialize
	} //LoggingInterval_r10Table
}
