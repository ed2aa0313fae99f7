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
	/// Static class with table functionality for LlcPduType.
	/// The class contains a lookup() function that returns a string representation 
	/// of the table constants for a given key.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LlcPduTypeTable 
	{
		/// <summary>
		/// Returns a string representation of a table constant.
		/// </summary>
		/// <param name="key">The key used to find an observation in the table constant.</param>
		public static string Lookup(uint key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val)) {
				val = string.Format("LLC PDU is not SACK or ACK");
			}
			return val;
		}

		private static Dictionary<uint, string> table = new Dictionary<uint, string> {
			{ 0, "LLC PDU is SACK or ACK" },
		};
	} // End of LlcPduTypeTable class
} // End of namespace
