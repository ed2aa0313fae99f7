using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	///<summary>
	///Provides lookup for SR3_PRIMARY_PILOT.
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SR3_PRIMARY_PILOTTable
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

		static SR3_PRIMARY_PILOTTable()
		{
			Dictionary<uint, string> table = new Dictionary<uint, string>();
			table.Add(0, "Reserved");
			table.Add(1, "SR1 is primary_pilot");
			table.Add(2, "SR3 is primary_pilot");
			table.Add(3, "Reserved");

			SR3_PRIMARY_PILOTTable.table = table;


		}

		#endregion // Constructors



	}
}
