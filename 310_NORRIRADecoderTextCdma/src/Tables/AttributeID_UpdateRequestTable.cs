using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	///<summary>
	///Provides lookup for AttributeID_UpdateRequest.
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AttributeID_UpdateRequestTable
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

		static AttributeID_UpdateRequestTable()
		{
			Dictionary<uint, string> table = new Dictionary<uint, string>();
			table.Add(255, "All attributes");
			table.Add(252, "MEID attributes");
			table.Add(253, "HRD attributes");
			table.Add(254, "MEI_User_Profile + MEID_HRPD_Attribute");

			AttributeID_UpdateRequestTable.table = table;


		}

		#endregion // Constructors



	}
}
