using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	///<summary>
	///Provides lookup for RAChannelGain.
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RAChannelGainTable
	{
		/// <summary>
		/// The table of values
		/// </summary>
		static Dictionary<RAChannelGain, string> table;
		#region Methods

		/// <summary>
		/// For the current enumeration type, returns the human readable string that goes with the given key value.
		/// If not defined in the table, but defined in the enum, the enum name is returned. If a value is given that
		/// is not defined in the enum or table, then an empty string is returned.
		/// </summary>
		/// <param name="key">The key/value (numeric) of the item.</param>
		/// <returns>The human readable string representation of the given enumerated type</returns>
		public static string Lookup(RAChannelGain key)
		{
			string ret = string.Empty;

			if (!table.TryGetValue(key, out ret))
			{
				if (Enum.IsDefined(typeof(RAChannelGain), key) == true)
				{
					ret = Enum.GetName(typeof(RAChannelGain), key);
				}
				else
				{
					ret = "";
				}
			}

			return ret;
		}
		#endregion // Methods

		#region Constructors

		static RAChannelGainTable()
		{
			Dictionary<RAChannelGain, string> table = new Dictionary<RAChannelGain, string>();
			table.Add((RAChannelGain)0, "RESERVED");
			table.Add((RAChannelGain)1, "0.0dB");
			table.Add((RAChannelGain)2, "-3.5dB");
			table.Add((RAChannelGain)3, "+3.5dB");

			RAChannelGainTable.table = table;


		}

		#endregion // Constructors



	}
}
