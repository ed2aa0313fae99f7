using System;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using EDT = NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	///<summary>
	///CoreLayerName: L3EPS
	///
	///WARNING - The contents of this source file are auto-generated and should NOT be modified. Modifications to this file
	///          will be overwritten upon rebuild.
	///
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SN_FieldLengthTable
    {
		private static Dictionary<EDT.SN_FieldLength, string> table;

		///<summary>Returns the string representation of the enum value.</summary>
		public static string Lookup(EDT.SN_FieldLength key)
		{
			string identifier = string.Empty;
			if (!table.TryGetValue(key, out identifier))
			{
				if (Enum.IsDefined(typeof(EDT.SN_FieldLength), key))
				{
					identifier = Enum.GetName(typeof(EDT.SN_FieldLength), key);
				}
				else
				{
					identifier = "";
				}
			}
			return identifier;
		} //Lookup

		static SN_FieldLengthTable()
		{
			//Initialize the dictionary.
			Dictionary<EDT.SN_FieldLength, string> newTable = new Dictionary<EDT.SN_FieldLength, string>();
			table = newTable;
		} //Initialize
	} //SN_FieldLengthTable
}
