using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	///<summary>
	///Provides lookup for RABLength.
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RABLengthTable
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

		static RABLengthTable()
		{
			table = new Dictionary<uint, string>() 
			{ 
 			{ 0,"1/2 frame" },
			{ 1,"1 frame" },
			{ 2,"2 frames" },
			{ 3,"4 frames" }
			};
		}

		#endregion // Constructors



	}
}
