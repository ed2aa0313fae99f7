using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	///<summary>
	///Provides lookup for FTCH_OrderQ_0x1B.
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FTCH_OrderQ_0x1BTable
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

		static FTCH_OrderQ_0x1BTable()
		{
			Dictionary<uint, string> table = new Dictionary<uint, string>();
			table.Add(0, "link_rate_decrease_override");
			table.Add(1, "link_rate_RRI_enable");
			table.Add(2, "link_rate_RRI_disable");
			table.Add(4, "Resume Normal Mode");
			table.Add(5, "link_rate_decrease_override");
			table.Add(6, "link_rate_decrease_override");

			FTCH_OrderQ_0x1BTable.table = table;


		}

		#endregion // Constructors



	}
}
