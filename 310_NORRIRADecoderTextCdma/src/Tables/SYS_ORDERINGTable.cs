using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	///<summary>
	///Provides lookup for SYS_ORDERING.
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SYS_ORDERINGTable
	{
		/// <summary>
		/// The table of values
		/// </summary>
		static Dictionary<uint, string> table;
		#region Methods

		/// <summary>
		/// For the current enumeration type, returns the human readable string that goes with the given key value.
		/// If not defined in the table, then an empty string is returned.
		/// </summary>
		/// <param name="key">The key/value (numeric) of the item.</param>
		/// <returns>The human readable string representation of the given enumerated type</returns>
		public static string Lookup(uint key)
		{
			string ret = string.Empty;

			if (!table.TryGetValue(key, out ret))
			{
				ret = "";
			}

			return ret;
		}
		#endregion // Methods

		#region Constructors

		static SYS_ORDERINGTable()
		{
			Dictionary<uint, string> table = new Dictionary<uint, string>();
			table.Add(0, "prefer HDR and CDMA");
			table.Add(1, "prefer HDR and GSM/WCDMA");
			table.Add(2, "prefer HDR and AMPS");
			table.Add(3, "do not prefer HDR but can use");
			table.Add(4, "do not prefer AMPS");
			table.Add(5, "do not prefer GSM/WCDMA");

			SYS_ORDERINGTable.table = table;


		}

		#endregion // Constructors



	}
}
