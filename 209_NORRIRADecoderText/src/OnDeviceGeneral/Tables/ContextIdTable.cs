/*
 * Maps ContextId enum values to display text. A static constructor fills a private dictionary
 * once, with eleven entries keyed by raw numbers cast to ContextId. Each entry's value is whatever
 * gnga8s.qfuvok returns for its arguments. Lookup first tries that dictionary. On a miss it falls
 * back to the enum member name when the value is a defined member, and otherwise to one fixed
 * qfuvok result, the same call LicenseStateTable uses.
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

	/// <summary>ContextId table lookup helper</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class ContextIdTable
	{
		/// <summary>
		/// Only the static constructor assigns this field. The runtime runs that constructor before
		/// Lookup first reads it, so Lookup can rely on it being set.
		/// </summary>
		static Dictionary<global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId, string> table;
		/// <summary>Perform table lookup using provided key</summary>
        /// <param name="key">Key value</param>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string Lookup(global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId key)
		{
			// This starting value never reaches the caller: TryGetValue always assigns the out
			// parameter, and on a miss both branches below replace it.
			string value = ( string.Empty );
			if (!table.TryGetValue(key, out value))
			{
				// Example: key 0x0107 has no dictionary entry. If ContextId names that value, its
				// member name is returned; otherwise the else branch runs.
				if (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId), key))
				{
					// Enum.GetName gives the identifier as declared in the enum, so such keys show
					// their code name rather than a table string.
					value = ( Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId), key) );
				}
				else
				{
					// Unknown values of ContextId and LicenseState get identical text, because
					// both tables use this same call.
					value = ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 55944) );
				}
			}
			return value;
		}
		/// <summary>
        /// Table Initializer
        /// </summary>
		static ContextIdTable()
		{
			// The table is built in a local and stored in the field only after every Add succeeds.
			// Add throws ArgumentException on a duplicate key, so each cast value below must be
			// distinct.
			var lookupTable = new Dictionary<global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId, string>();
			// Keys are raw numbers cast to the enum, so they need not match named members. Values
			// left out, such as 0x0001 through 0x000F or 0x0107, reach the fallbacks in Lookup.
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0000), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 61493) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0010), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 56934) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0011), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 12982) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0100), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("×êþèúö", 159) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0101), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 59442) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0102), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 48787) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0103), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 46735) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0104), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 15518) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0105), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 26119) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0106), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 44268) ));
			lookupTable.Add( (global::NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId) (0x0108), ( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 42673) ));
			table = ( lookupTable );
		}
	}
}
#pragma warning restore 1591
