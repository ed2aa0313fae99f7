using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CCStateTypeTable
	{
		private static Dictionary<uint, string> table =  new Dictionary<uint, string>()
		{ {	(uint)0, ""},
			{	(uint)1, ""},
			{	(uint)2, ""},
			{	(uint)3, ""},
			{	(uint)4, ""},
			{	(uint)6, ""},
			{	(uint)7, ""},
			{	(uint)8, ""},
			{	(uint)9, ""},
			{	(uint)10, ""},
			{	(uint)11, ""},
			{	(uint)12, ""},
			{	(uint)13, ""},
			{	(uint)19, ""},
			{	(uint)26, ""},
			{	(uint)27, ""}};

		public static string Lookup(uint key)
		{
			var res = string.Empty;
			if (false == table.TryGetValue(key, out res))
			{
				res = TableStrings.fileNotFound;
			}
			return res;
		}
	}
}
