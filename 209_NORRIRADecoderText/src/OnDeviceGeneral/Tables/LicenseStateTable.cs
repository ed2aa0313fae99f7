/*
 * Maps LicenseState enum values to display text using the same scheme as ContextIdTable. A static
 * constructor builds a two-entry dictionary for the raw values 0 and 1. Lookup returns the stored
 * string, else the member name for a defined enum value, else a fixed gnga8s.qfuvok result.
 */
#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.OnDeviceGeneral.Tables
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.SharedUtility;
	using System.Reflection;

	/// <summary>LicenseState table lookup helper</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class LicenseStateTable
	{
		static Dictionary<global::NORRIRA.Decoder.Messages.OnDeviceGeneral.LicenseState, string> table;
		/// <summary>Perform table lookup using provided key</summary>
        /// <param name="key">Key value</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string Lookup(global::NORRIRA.Decoder.Messages.OnDeviceGeneral.LicenseState key)
		{
			string value = ( string.Empty );
			// Example: (LicenseState)2 is not in the table, so its text depends on whether the
			// enum names the value 2.
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.OnDeviceGeneral.LicenseState), key))
				{
					value = ( Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.OnDeviceGeneral.LicenseState), key) );
				}
				else
				{
					value = ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 55944) );
				}
			}
			return value;
		}
		/// <summary>
        /// Table Initializer
        /// </summary>
		static LicenseStateTable()
		{
			// The collection initializer calls Add for each pair. A repeated key would throw while
			// the type initializes, and every later Lookup would then fail with
			// TypeInitializationException.
			table = ( new Dictionary<global::NORRIRA.Decoder.Messages.OnDeviceGeneral.LicenseState, string>(){{ (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.LicenseState) (0x0000), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 16372) ) }, { (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.LicenseState) (0x0001), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 34749) ) }} );
		}
	}
}
#pragma warning restore 1591
