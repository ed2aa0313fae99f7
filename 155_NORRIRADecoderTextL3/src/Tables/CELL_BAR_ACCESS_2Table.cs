using System.Windows;
using System.Collections.Generic;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO.Ports;
using System.Text;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

#pragma warning disable 108
#pragma warning disable 169

namespace NORRIRA.Decoder.Text.L3.Tables
{
	/// <summary>
	/// Static class with table functionality for CELL_BAR_ACCESS_2.
	/// The class contains a lookup() function that returns a string representation 
	/// of the table constants for a given key.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CELL_BAR_ACCESS_2Table 
	{
		/// <summary>
		/// Returns a string representation of a table constant.
		/// </summary>
		/// <param name="key">The key used to find an observation in the table constant.</param>
		public static string Lookup(uint key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val)) {
				val = string.Format("Undefined value");
			}
			return val;
		}

		private static Dictionary<uint, string> table = new Dictionary<uint, string> {
			{ 0, "Status for cell reselection is set to normal." },
			{ 1, "Status for cell reselection is set to barred." },
		};
	} // End of CELL_BAR_ACCESS_2Table class
} // End of namespace
