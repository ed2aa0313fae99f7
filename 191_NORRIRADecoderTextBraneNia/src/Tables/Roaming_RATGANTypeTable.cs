using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Roaming_RATGANTypeTable
	{
		private static Dictionary<uint, string> table =  new Dictionary<uint, string>()
		{ {	(uint)0, ""},
			{	(uint)1, ""},
			{	(uint)2, ""},
			{	(uint)3, ""}};

		public static string Lookup(uint key)
		{
			string res = String.Empty;
			if (false == table.TryGetValue(key, out res))
			{
				res = TableStrings.fileNotFound;
			}
			return res;
		}
	}
}
