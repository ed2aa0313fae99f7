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
	/// Static class with table functionality for TBF_CAUSE.
	/// The class contains a lookup() function that returns a string representation 
	/// of the table constants for a given key.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TBF_CAUSETable 
	{
		/// <summary>
		/// Returns a string representation of a table constant.
		/// </summary>
		/// <param name="key">The key used to find an observation in the table constant.</param>
		public static string Lookup(uint key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val)) {
				val = string.Format("Reserved. interpreted as \"Status, unspecified\".");
			}
			return val;
		}

		private static Dictionary<uint, string> table = new Dictionary<uint, string> {
			{ 0, "Normal event" },
			{ 1, "Status, unspecified" },
			{ 2, "Syntactically incorrect message, non-distribution part error" },
			{ 3, "Syntactically incorrect message, message escape" },
			{ 4, "Message not compatible with current protocol state." },
		};
	} // End of TBF_CAUSETable class
} // End of namespace
